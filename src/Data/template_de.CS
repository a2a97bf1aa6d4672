using ElvoRia.Simulation;

// Erzeugt mit dem ElvoRia! VisualEditor: jede Methode ist ein Diagramm des Editors.
namespace ElvoRia.Ameisen
{
	/// <summary>
	/// Das Verhalten der Ameise, ein Ereignis je Methode.
	/// </summary>
	public class MeineAmeise : BasisAmeise
	{
		/// <summary>
		/// Die Ameise hat nichts zu tun und wartet auf einen neuen Befehl.
		/// </summary>
		public override void Wartet()
		{{#CODE_WARTET#}
		}

		/// <summary>
		/// Die Ameise ist vom Laufen müde geworden.
		/// </summary>
		public override void WirdMüde()
		{{#CODE_WIRDMUEDE#}
		}

		/// <summary>
		/// Die Ameise sieht einen Zuckerhaufen.
		/// </summary>
		public override void Sieht(Zucker zucker)
		{{#CODE_SIEHT_ZUCKER#}
		}

		/// <summary>
		/// Die Ameise sieht ein Stück Obst.
		/// </summary>
		public override void Sieht(Obst obst)
		{{#CODE_SIEHT_OBST#}
		}

		/// <summary>
		/// Die Ameise hat den Zuckerhaufen erreicht, zu dem sie ging.
		/// </summary>
		public override void ZielErreicht(Zucker zucker)
		{{#CODE_ZIELERREICHT_ZUCKER#}
		}

		/// <summary>
		/// Die Ameise hat das Stück Obst erreicht, zu dem sie ging.
		/// </summary>
		public override void ZielErreicht(Obst obst)
		{{#CODE_ZIELERREICHT_OBST#}
		}

		/// <summary>
		/// Die Ameise riecht eine Markierung ihres Volkes.
		/// </summary>
		public override void RiechtFreund(Markierung markierung)
		{{#CODE_RIECHTFREUND_MARKIERUNG#}
		}

		/// <summary>
		/// Die Ameise sieht eine Ameise ihres Volkes.
		/// </summary>
		public override void SiehtFreund(Ameise ameise)
		{{#CODE_SIEHTFREUND_AMEISE#}
		}

		/// <summary>
		/// Die Ameise sieht eine Ameise eines verbündeten Volkes.
		/// </summary>
		public override void SiehtVerbündeten(Ameise ameise)
		{{#CODE_SIEHTVERBUENDETEN_AMEISE#}
		}

		/// <summary>
		/// Die Ameise sieht eine Wanze.
		/// </summary>
		public override void SiehtFeind(Wanze wanze)
		{{#CODE_SIEHTFEIND_KAEFER#}
		}

		/// <summary>
		/// Die Ameise sieht eine Ameise eines feindlichen Volkes.
		/// </summary>
		public override void SiehtFeind(Ameise ameise)
		{{#CODE_SIEHT_FEIND_AMEISE#}
		}

		/// <summary>
		/// Die Ameise wird von einer Wanze angegriffen.
		/// </summary>
		public override void WirdAngegriffen(Wanze wanze)
		{{#CODE_WIRD_ANGEGRIFFEN_KAEFER#}
		}

		/// <summary>
		/// Die Ameise wird von einer feindlichen Ameise angegriffen.
		/// </summary>
		public override void WirdAngegriffen(Ameise ameise)
		{{#CODE_WIRD_ANGEGRIFFEN_AMEISE#}
		}

		/// <summary>
		/// Die Ameise ist gestorben; todesart sagt woran.
		/// </summary>
		public override void IstGestorben(Todesart todesart)
		{{#CODE_IST_GESTORBEN#}
		}

		/// <summary>
		/// Wird in jeder Runde der Simulation einmal aufgerufen.
		/// </summary>
		public override void Tick()
		{{#CODE_TICK#}
		}
	}
}
