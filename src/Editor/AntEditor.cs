using System.Collections.Generic;
using System.Windows.Forms;
using TortaVex.DataModel;
using TortaVex.Interfaces;

namespace TortaVex.Editor
{
    /// <summary>
    /// Die Zeichenfläche einer Ereignisseite.
    /// </summary>
    public class AntEditor : UserControl, IObserver
    {
        private AntData model;
        private List<GeneralFunctionBlock> fbList;

        public void setModel(AntData model)
        {
            this.model = model;
            model.addObserver(this);
        }

        public void setFbList(List<GeneralFunctionBlock> list)
        {
            this.fbList = list;
        }

        public List<GeneralFunctionBlock> GetFbList()
        {
            return fbList;
        }

        public void DeleteSelectedFunctionBlock()
        {
        }

        public void refresh()
        {
            Invalidate();
        }
    }
}
