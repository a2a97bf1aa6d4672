Imports ElvoRia.Simulation

' Made with the ElvoRia! VisualEditor: each method is one diagram of the editor.
Namespace ElvoRia.Ameisen
	''' <summary>
	''' The ant's behaviour, one event per method.
	''' </summary>
	Public Class MeineAmeise : Inherits BasisAmeise
		''' <summary>
		''' The ant has nothing to do and waits for a new command.
		''' </summary>
		Public Overrides Sub Wartet(){#CODE_WARTET#}
		End Sub

		''' <summary>
		''' The ant has grown tired from walking.
		''' </summary>
		Public Overrides Sub WirdMüde(){#CODE_WIRDMUEDE#}
		End Sub

		''' <summary>
		''' The ant sees a heap of sugar.
		''' </summary>
		Public Overrides Sub Sieht(zucker As Zucker){#CODE_SIEHT_ZUCKER#}
		End Sub

		''' <summary>
		''' The ant sees a piece of fruit.
		''' </summary>
		Public Overrides Sub Sieht(obst As Obst){#CODE_SIEHT_OBST#}
		End Sub

		''' <summary>
		''' The ant has reached the heap of sugar it went to.
		''' </summary>
		Public Overrides Sub ZielErreicht(zucker As Zucker){#CODE_ZIELERREICHT_ZUCKER#}
		End Sub

		''' <summary>
		''' The ant has reached the piece of fruit it went to.
		''' </summary>
		Public Overrides Sub ZielErreicht(obst As Obst){#CODE_ZIELERREICHT_OBST#}
		End Sub

		''' <summary>
		''' The ant smells a marker of its colony.
		''' </summary>
		Public Overrides Sub RiechtFreund(markierung As Markierung){#CODE_RIECHTFREUND_MARKIERUNG#}
		End Sub

		''' <summary>
		''' The ant sees an ant of its colony.
		''' </summary>
		Public Overrides Sub SiehtFreund(ameise As Ameise){#CODE_SIEHTFREUND_AMEISE#}
		End Sub

		''' <summary>
		''' The ant sees an ant of an allied colony.
		''' </summary>
		Public Overrides Sub SiehtVerbündeten(ameise As Ameise){#CODE_SIEHTVERBUENDETEN_AMEISE#}
		End Sub

		''' <summary>
		''' The ant sees a bug.
		''' </summary>
		Public Overrides Sub SiehtFeind(wanze As Wanze){#CODE_SIEHTFEIND_KAEFER#}
		End Sub

		''' <summary>
		''' The ant sees an ant of an enemy colony.
		''' </summary>
		Public Overrides Sub SiehtFeind(ameise As Ameise){#CODE_SIEHT_FEIND_AMEISE#}
		End Sub

		''' <summary>
		''' The ant is attacked by a bug.
		''' </summary>
		Public Overrides Sub WirdAngegriffen(wanze As Wanze){#CODE_WIRD_ANGEGRIFFEN_KAEFER#}
		End Sub

		''' <summary>
		''' The ant is attacked by an enemy ant.
		''' </summary>
		Public Overrides Sub WirdAngegriffen(ameise As Ameise){#CODE_WIRD_ANGEGRIFFEN_AMEISE#}
		End Sub

		''' <summary>
		''' The ant has died; todesart tells of what.
		''' </summary>
		Public Overrides Sub IstGestorben(todesart As Todesart){#CODE_IST_GESTORBEN#}
		End Sub

		''' <summary>
		''' Called once in every round of the simulation.
		''' </summary>
		Public Overrides Sub Tick(){#CODE_TICK#}
		End Sub
	End Class
End Namespace
