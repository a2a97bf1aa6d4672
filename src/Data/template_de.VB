Imports ElvoRia.Simulation

' Erzeugt mit dem ElvoRia! VisualEditor: jede Methode ist ein Diagramm des Editors.
Namespace ElvoRia.Ameisen
	''' <summary>
	''' Das Verhalten der Ameise, ein Ereignis je Methode.
	''' </summary>
	Public Class MeineAmeise : Inherits BasisAmeise
		''' <summary>
		''' Die Ameise hat nichts zu tun und wartet auf einen neuen Befehl.
		''' </summary>
		Public Overrides Sub Wartet(){#CODE_WARTET#}
		End Sub

		''' <summary>
		''' Die Ameise ist vom Laufen müde geworden.
		''' </summary>
		Public Overrides Sub WirdMüde(){#CODE_WIRDMUEDE#}
		End Sub

		''' <summary>
		''' Die Ameise sieht einen Zuckerhaufen.
		''' </summary>
		Public Overrides Sub Sieht(zucker As Zucker){#CODE_SIEHT_ZUCKER#}
		End Sub

		''' <summary>
		''' Die Ameise sieht ein Stück Obst.
		''' </summary>
		Public Overrides Sub Sieht(obst As Obst){#CODE_SIEHT_OBST#}
		End Sub

		''' <summary>
		''' Die Ameise hat den Zuckerhaufen erreicht, zu dem sie ging.
		''' </summary>
		Public Overrides Sub ZielErreicht(zucker As Zucker){#CODE_ZIELERREICHT_ZUCKER#}
		End Sub

		''' <summary>
		''' Die Ameise hat das Stück Obst erreicht, zu dem sie ging.
		''' </summary>
		Public Overrides Sub ZielErreicht(obst As Obst){#CODE_ZIELERREICHT_OBST#}
		End Sub

		''' <summary>
		''' Die Ameise riecht eine Markierung ihres Volkes.
		''' </summary>
		Public Overrides Sub RiechtFreund(markierung As Markierung){#CODE_RIECHTFREUND_MARKIERUNG#}
		End Sub

		''' <summary>
		''' Die Ameise sieht eine Ameise ihres Volkes.
		''' </summary>
		Public Overrides Sub SiehtFreund(ameise As Ameise){#CODE_SIEHTFREUND_AMEISE#}
		End Sub

		''' <summary>
		''' Die Ameise sieht eine Ameise eines verbündeten Volkes.
		''' </summary>
		Public Overrides Sub SiehtVerbündeten(ameise As Ameise){#CODE_SIEHTVERBUENDETEN_AMEISE#}
		End Sub

		''' <summary>
		''' Die Ameise sieht eine Wanze.
		''' </summary>
		Public Overrides Sub SiehtFeind(wanze As Wanze){#CODE_SIEHTFEIND_KAEFER#}
		End Sub

		''' <summary>
		''' Die Ameise sieht eine Ameise eines feindlichen Volkes.
		''' </summary>
		Public Overrides Sub SiehtFeind(ameise As Ameise){#CODE_SIEHT_FEIND_AMEISE#}
		End Sub

		''' <summary>
		''' Die Ameise wird von einer Wanze angegriffen.
		''' </summary>
		Public Overrides Sub WirdAngegriffen(wanze As Wanze){#CODE_WIRD_ANGEGRIFFEN_KAEFER#}
		End Sub

		''' <summary>
		''' Die Ameise wird von einer feindlichen Ameise angegriffen.
		''' </summary>
		Public Overrides Sub WirdAngegriffen(ameise As Ameise){#CODE_WIRD_ANGEGRIFFEN_AMEISE#}
		End Sub

		''' <summary>
		''' Die Ameise ist gestorben; todesart sagt woran.
		''' </summary>
		Public Overrides Sub IstGestorben(todesart As Todesart){#CODE_IST_GESTORBEN#}
		End Sub

		''' <summary>
		''' Wird in jeder Runde der Simulation einmal aufgerufen.
		''' </summary>
		Public Overrides Sub Tick(){#CODE_TICK#}
		End Sub
	End Class
End Namespace
