using System;

namespace TortaVex.Interfaces
{
    /// <summary>
    /// Observerklasse
    /// </summary>
    public interface IObserver
    {
		/// <summary>
		/// Observer aktualisieren
		/// </summary>
        void refresh();
    }
}
