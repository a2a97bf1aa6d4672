namespace TortaVex.Editor
{
    /// <summary>
    /// Der FB 'Bewegung': eine Drehung der Ameise.
    /// </summary>
    public class Bewegung : GeneralFunctionBlock
    {
        private string sDrehungsart;
        private string sDrehungsoption;
        private string sDrehungswert;

        public string SDrehungsart
        {
            get { return sDrehungsart; }
            set { sDrehungsart = value; }
        }

        public string SDrehungsoption
        {
            get { return sDrehungsoption; }
            set { sDrehungsoption = value; }
        }

        public string SDrehungswert
        {
            get { return sDrehungswert; }
            set { sDrehungswert = value; }
        }
    }
}
