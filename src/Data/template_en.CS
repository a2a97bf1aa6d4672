using ElvoRia.Simulation;

// Made with the ElvoRia! VisualEditor: each method is one diagram of the editor.
namespace ElvoRia.Ameisen
{
	/// <summary>
	/// The ant's behaviour, one event per method.
	/// </summary>
	public class MeineAmeise : BasisAmeise
	{
		/// <summary>
		/// The ant has nothing to do and waits for a new command.
		/// </summary>
		public override void Wartet()
		{{#CODE_WARTET#}
		}

		/// <summary>
		/// The ant has grown tired from walking.
		/// </summary>
		public override void WirdMüde()
		{{#CODE_WIRDMUEDE#}
		}

		/// <summary>
		/// The ant sees a heap of sugar.
		/// </summary>
		public override void Sieht(Zucker zucker)
		{{#CODE_SIEHT_ZUCKER#}
		}

		/// <summary>
		/// The ant sees a piece of fruit.
		/// </summary>
		public override void Sieht(Obst obst)
		{{#CODE_SIEHT_OBST#}
		}

		/// <summary>
		/// The ant has reached the heap of sugar it went to.
		/// </summary>
		public override void ZielErreicht(Zucker zucker)
		{{#CODE_ZIELERREICHT_ZUCKER#}
		}

		/// <summary>
		/// The ant has reached the piece of fruit it went to.
		/// </summary>
		public override void ZielErreicht(Obst obst)
		{{#CODE_ZIELERREICHT_OBST#}
		}

		/// <summary>
		/// The ant smells a marker of its colony.
		/// </summary>
		public override void RiechtFreund(Markierung markierung)
		{{#CODE_RIECHTFREUND_MARKIERUNG#}
		}

		/// <summary>
		/// The ant sees an ant of its colony.
		/// </summary>
		public override void SiehtFreund(Ameise ameise)
		{{#CODE_SIEHTFREUND_AMEISE#}
		}

		/// <summary>
		/// The ant sees an ant of an allied colony.
		/// </summary>
		public override void SiehtVerbündeten(Ameise ameise)
		{{#CODE_SIEHTVERBUENDETEN_AMEISE#}
		}

		/// <summary>
		/// The ant sees a bug.
		/// </summary>
		public override void SiehtFeind(Wanze wanze)
		{{#CODE_SIEHTFEIND_KAEFER#}
		}

		/// <summary>
		/// The ant sees an ant of an enemy colony.
		/// </summary>
		public override void SiehtFeind(Ameise ameise)
		{{#CODE_SIEHT_FEIND_AMEISE#}
		}

		/// <summary>
		/// The ant is attacked by a bug.
		/// </summary>
		public override void WirdAngegriffen(Wanze wanze)
		{{#CODE_WIRD_ANGEGRIFFEN_KAEFER#}
		}

		/// <summary>
		/// The ant is attacked by an enemy ant.
		/// </summary>
		public override void WirdAngegriffen(Ameise ameise)
		{{#CODE_WIRD_ANGEGRIFFEN_AMEISE#}
		}

		/// <summary>
		/// The ant has died; todesart tells of what.
		/// </summary>
		public override void IstGestorben(Todesart todesart)
		{{#CODE_IST_GESTORBEN#}
		}

		/// <summary>
		/// Called once in every round of the simulation.
		/// </summary>
		public override void Tick()
		{{#CODE_TICK#}
		}
	}
}
