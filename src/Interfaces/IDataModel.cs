using System;

namespace TortaVex.Interfaces
{
	/// <summary>
	/// Datenmodellschnittstelle
	/// </summary>
    public interface IDataModel
    {
		/// <summary>
		/// Alle Observer aktualisieren
		/// </summary>
        void refreshObservers();

		/// <summary>
		/// Observer hinzufügen
		/// </summary>
		/// <param name="observer">Observer</param>
        void addObserver(IObserver observer);

		/// <summary>
		/// Observer entfernen
		/// </summary>
		/// <param name="observer">Observer</param>
        void removeObserver(IObserver observer);
        
    }
}
