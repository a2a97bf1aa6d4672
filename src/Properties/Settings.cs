using System.Configuration;

namespace TortaVex.Properties
{
    internal sealed partial class Settings
    {
        /// <summary>
        /// Mono schreibt beim Speichern nur die Werte richtig, die in diesem Lauf gesetzt wurden;
        /// alle anderen kämen leer zurück. Daher werden vor dem Speichern alle Werte neu gesetzt.
        /// </summary>
        public override void Save()
        {
            foreach (SettingsPropertyValue value in PropertyValues)
            {
                value.PropertyValue = value.PropertyValue;
            }
            base.Save();
        }
    }
}
