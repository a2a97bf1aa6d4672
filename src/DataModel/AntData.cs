/*
 * Holds an ant's behaviour program as fifteen lists of function blocks, one per event name, and
 * writes it to or reads it from an XML file. The constructor empties every list and seeds each
 * with one type-10 block, which FunctionBlockFactory builds as a StartBlock centred on (50, 150).
 * SaveData nests one element per list under a root named "xml", and each block's own ToXmlNode
 * fills a FunctionBlock child. LoadData rebuilds the lists in two passes, blocks first and then
 * edges, and ends by calling refresh on every registered observer.
 */
using System;
using System.Collections.Generic;
using TortaVex.Editor;
using TortaVex.Editor.FunctionBlocks;
using TortaVex.Interfaces;
using System.Xml;

namespace TortaVex.DataModel
{
    public class AntData:IDataModel
    {

        /// <summary>
        /// Unlike the other lists, this one has no setter, so callers can change its contents but
        /// cannot replace it.
        /// </summary>
        private List<GeneralFunctionBlock> list_Wartet = new List<GeneralFunctionBlock>();
        public List<GeneralFunctionBlock> List_Wartet
        {
            get { return list_Wartet; }
        }
        /// <summary>
        /// Each remaining list has a setter; a list assigned through it is the object that
        /// InitModel later clears and SaveData writes.
        /// </summary>
        private List<GeneralFunctionBlock> list_WirdMuede = new List<GeneralFunctionBlock>();
        public List<GeneralFunctionBlock> List_WirdMuede
        {
            get { return list_WirdMuede; }
            set { list_WirdMuede = value; }
        }

        private List<GeneralFunctionBlock> list_SiehtZucker = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_SiehtZucker
        {
            get { return list_SiehtZucker; }
            set { list_SiehtZucker = value; }
        }

        private List<GeneralFunctionBlock> list_SiehtObst = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_SiehtObst
        {
            get { return list_SiehtObst; }
            set { list_SiehtObst = value; }
        }

        private List<GeneralFunctionBlock> list_ZielErreichtZucker = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_ZielErreichtZucker
        {
            get { return list_ZielErreichtZucker; }
            set { list_ZielErreichtZucker = value; }
        }

        private List<GeneralFunctionBlock> list_ZielErreichtObst = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_ZielErreichtObst
        {
            get { return list_ZielErreichtObst; }
            set { list_ZielErreichtObst = value; }
        }
        private List<GeneralFunctionBlock> list_RiechtFreund = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_RiechtFreund
        {
            get { return list_RiechtFreund; }
            set { list_RiechtFreund = value; }
        }
        private List<GeneralFunctionBlock> list_SiehtFreund = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_SiehtFreund
        {
            get { return list_SiehtFreund; }
            set { list_SiehtFreund = value; }
        }
        private List<GeneralFunctionBlock> list_SiehtFeindKaefer = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_SiehtFeindKaefer
        {
            get { return list_SiehtFeindKaefer; }
            set { list_SiehtFeindKaefer = value; }
        }
        private List<GeneralFunctionBlock> list_SiehtFeindAmeise = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_SiehtFeindAmeise
        {
            get { return list_SiehtFeindAmeise; }
            set { list_SiehtFeindAmeise = value; }
        }
        private List<GeneralFunctionBlock> list_SiehtVerbuendeten = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_SiehtVerbuendeten
        {
            get { return list_SiehtVerbuendeten; }
            set { list_SiehtVerbuendeten = value; }
        }
        private List<GeneralFunctionBlock> list_WirdAngegriffenKaefer = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_WirdAngegriffenKaefer
        {
            get { return list_WirdAngegriffenKaefer; }
            set { list_WirdAngegriffenKaefer = value; }
        }
        private List<GeneralFunctionBlock> list_WirdAngegriffenAmeise = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_WirdAngegriffenAmeise
        {
            get { return list_WirdAngegriffenAmeise; }
            set { list_WirdAngegriffenAmeise = value; }
        }
        private List<GeneralFunctionBlock> list_IstGestorben = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_IstGestorben
        {
            get { return list_IstGestorben; }
            set { list_IstGestorben = value; }
        }
        private List<GeneralFunctionBlock> list_Tick = new List<GeneralFunctionBlock>();

        public List<GeneralFunctionBlock> List_Tick
        {
            get { return list_Tick; }
            set { list_Tick = value; }
        }

        /// <summary>
        /// Registered views; addObserver keeps each at most once, and refreshObservers calls them
        /// in registration order.
        /// </summary>
        private List<IObserver> observers = new List<IObserver>();
       
       
        /// <summary>
        /// Order matters: InitModel empties the lists before InsertStartBlocks adds to them, so a
        /// new model holds exactly one block per event.
        /// </summary>
        public AntData()
        {
            InitModel();
            InsertStartBlocks();
        }
        /// <summary>
        /// Clears the existing list objects in place rather than replacing them, so any reference
        /// obtained earlier through a getter also sees the list emptied. Observers are not told.
        /// </summary>
        public void InitModel()
        {
            list_Wartet.Clear();
            list_WirdMuede.Clear();
            list_SiehtZucker.Clear();
            list_SiehtObst.Clear();
            list_ZielErreichtZucker.Clear();
            list_ZielErreichtObst.Clear();
            list_RiechtFreund.Clear();
            list_SiehtFreund.Clear();
            list_SiehtVerbuendeten.Clear();
            list_SiehtFeindKaefer.Clear();
            list_SiehtFeindAmeise.Clear();
            list_WirdAngegriffenKaefer.Clear();
            list_WirdAngegriffenAmeise.Clear();
            list_IstGestorben.Clear();
            list_Tick.Clear();
        }
        /// <summary>
        /// Appends without clearing, so calling it on a filled model adds a second start block to
        /// every list. The factory treats (50, 150) as the block's centre and subtracts half the
        /// width and height to get X and Y.
        /// </summary>
        public void InsertStartBlocks()
        {
            list_Wartet.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_WirdMuede.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_SiehtZucker.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_SiehtObst.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_ZielErreichtZucker.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_ZielErreichtObst.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_RiechtFreund.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_SiehtFreund.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_SiehtVerbuendeten.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_SiehtFeindKaefer.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_SiehtFeindAmeise.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_WirdAngegriffenKaefer.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_WirdAngegriffenAmeise.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_IstGestorben.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
            list_Tick.Add(FunctionBlockFactory.CreateFunctionBlock(10, 50, 150));
        }
        
        /// <summary>
        /// Returns the live list itself, so additions made through it show up in the model and in
        /// the next save.
        /// </summary>
        public List<GeneralFunctionBlock> getWaitingList()
        {
            return list_Wartet;
        }
        /// <summary>
        /// Appends with no duplicate check and no observer refresh.
        /// </summary>
        public void addToWaiting(GeneralFunctionBlock b) {
            list_Wartet.Add(b);
        }
        #region Observer
        public void refreshObservers()
        {
            foreach ( IObserver o in observers)
            {
                o.refresh();
            }
        }
        /// <summary>
        /// Contains compares with Equals, so an observer already present is not added a second time
        /// and is refreshed only once per call.
        /// </summary>
        public void addObserver(IObserver observer)
        {
            if(!observers.Contains(observer)){
                observers.Add(observer);
            }
        }
        public void removeObserver(IObserver observer)
        {
            if (observers.Contains(observer))
            {
                observers.Remove(observer);
            }
        }
        #endregion
        /// <summary>
        /// Element order here has no effect on loading, since LoadData matches elements by name.
        /// XmlDocument.Save overwrites an existing file.
        /// </summary>
        public void SaveData(string fileName){
            System.Console.WriteLine("Datei gespeichert:" + fileName);
            
            XmlDocument xmlDoc = new XmlDocument();
            XmlNode rootNode = xmlDoc.CreateElement("xml");
            
            // Each call returns a detached element that is appended under the root; the root is
            // attached to the document only after all fifteen are in place.
            rootNode.AppendChild(SaveList(list_IstGestorben, "IstGestorben", xmlDoc));
            rootNode.AppendChild(SaveList(list_RiechtFreund, "RiechtFreund", xmlDoc));
            rootNode.AppendChild(SaveList(list_SiehtFeindAmeise, "SiehtFeindAmeise", xmlDoc));
            rootNode.AppendChild(SaveList(list_SiehtFeindKaefer, "SiehtFeindKaefer", xmlDoc));
            rootNode.AppendChild(SaveList(list_SiehtFreund, "SiehtFreund", xmlDoc));
            rootNode.AppendChild(SaveList(list_SiehtVerbuendeten, "SiehtVerbuendeten", xmlDoc));
            rootNode.AppendChild(SaveList(list_SiehtObst, "SiehtObst", xmlDoc));
            rootNode.AppendChild(SaveList(list_SiehtZucker, "SiehtZucker", xmlDoc));
            rootNode.AppendChild(SaveList(list_Tick, "Tick", xmlDoc));
            rootNode.AppendChild(SaveList(list_Wartet, "Wartet", xmlDoc));
            rootNode.AppendChild(SaveList(list_WirdAngegriffenAmeise, "WirdAngegriffenAmeise", xmlDoc));
            rootNode.AppendChild(SaveList(list_WirdAngegriffenKaefer, "WirdAngegriffenKaefer", xmlDoc));
            rootNode.AppendChild(SaveList(list_WirdMuede, "WirdMuede", xmlDoc));
            rootNode.AppendChild(SaveList(list_ZielErreichtObst, "ZielErreichtObst", xmlDoc));
            rootNode.AppendChild(SaveList(list_ZielErreichtZucker, "ZielErreichtZucker", xmlDoc));

            xmlDoc.AppendChild(rootNode);
            
            xmlDoc.Save(fileName);
        }
        /// <summary>
        /// Produces one element named after the event, with a FunctionBlock child per block in list
        /// order; an empty list gives an empty element, which loads back as an empty list.
        /// </summary>
        private XmlNode SaveList(List<TortaVex.Editor.GeneralFunctionBlock> list, string name, XmlDocument doc)
        {
            XmlNode ret = doc.CreateElement(name);
            
            XmlNode node;
            foreach (TortaVex.Editor.GeneralFunctionBlock f in list)
            {
                node = doc.CreateElement("FunctionBlock");
                // Subclass overrides write the base fields first and then a type element holding
                // the code that LoadList later passes to the factory.
                f.ToXmlNode(node, doc);
                ret.AppendChild(node);
            }
            return ret;
        }
        /// <summary>
        /// Loading replaces the whole model: once the file is read, InitModel clears every list,
        /// so events missing from the file stay empty and get no start block. A file that cannot
        /// be read leaves the model as it was.
        /// </summary>
        public void LoadData(string fileName) {
            XmlDocument xmlDoc = new XmlDocument();
            // With no resolver, the document cannot pull in external entities or DTDs while
            // loading.
            xmlDoc.XmlResolver = null;
            xmlDoc.Load(fileName);
            InitModel();
            XmlElement root = xmlDoc.DocumentElement;
            
            //erst Blöcke laden
            foreach (XmlNode node in root.ChildNodes)
            {
                // The checks are independent: an element with an unknown name is ignored, and two
                // elements with the same name both append to the same list.
                if (node.Name == "IstGestorben") LoadList(list_IstGestorben, node);
                if (node.Name == "RiechtFreund") LoadList(list_RiechtFreund, node);
                if (node.Name == "SiehtFeindAmeise") LoadList(list_SiehtFeindAmeise, node);
                if (node.Name == "SiehtFeindKaefer") LoadList(list_SiehtFeindKaefer, node);
                if (node.Name == "SiehtFreund") LoadList(list_SiehtFreund, node);
                if (node.Name == "SiehtVerbuendeten") LoadList(list_SiehtVerbuendeten, node);
                if (node.Name == "SiehtObst") LoadList(list_SiehtObst, node);
                if (node.Name == "SiehtZucker") LoadList(list_SiehtZucker, node);
                if (node.Name == "Tick") LoadList(list_Tick, node);
                if (node.Name == "Wartet") LoadList(list_Wartet, node);
                if (node.Name == "WirdAngegriffenAmeise") LoadList(list_WirdAngegriffenAmeise, node);
                if (node.Name == "WirdAngegriffenKaefer") LoadList(list_WirdAngegriffenKaefer, node);
                if (node.Name == "WirdMuede") LoadList(list_WirdMuede, node);
                if (node.Name == "ZielErreichtObst") LoadList(list_ZielErreichtObst, node);
                if (node.Name == "ZielErreichtZucker") LoadList(list_ZielErreichtZucker, node);
            }
            
            //Dann Kanten laden
            foreach (XmlNode node in root.ChildNodes)
            {
                // This pass must follow the first: LoadEdges looks up blocks by guid within the
                // same list, so every block of that list has to exist before any edge is restored.
                if (node.Name == "IstGestorben") LoadEdges(list_IstGestorben, node);
                if (node.Name == "RiechtFreund") LoadEdges(list_RiechtFreund, node);
                if (node.Name == "SiehtFeindAmeise") LoadEdges(list_SiehtFeindAmeise, node);
                if (node.Name == "SiehtFeindKaefer") LoadEdges(list_SiehtFeindKaefer, node);
                if (node.Name == "SiehtFreund") LoadEdges(list_SiehtFreund, node);
                if (node.Name == "SiehtVerbuendeten") LoadEdges(list_SiehtVerbuendeten, node);
                if (node.Name == "SiehtObst") LoadEdges(list_SiehtObst, node);
                if (node.Name == "SiehtZucker") LoadEdges(list_SiehtZucker, node);
                if (node.Name == "Tick") LoadEdges(list_Tick, node);
                if (node.Name == "Wartet") LoadEdges(list_Wartet, node);
                if (node.Name == "WirdAngegriffenAmeise") LoadEdges(list_WirdAngegriffenAmeise, node);
                if (node.Name == "WirdAngegriffenKaefer") LoadEdges(list_WirdAngegriffenKaefer, node);
                if (node.Name == "WirdMuede") LoadEdges(list_WirdMuede, node);
                if (node.Name == "ZielErreichtObst") LoadEdges(list_ZielErreichtObst, node);
                if (node.Name == "ZielErreichtZucker") LoadEdges(list_ZielErreichtZucker, node);
            }
            // Observers are refreshed after both passes, so they never see blocks without their
            // edges.
            refreshObservers();
        }
        /// <summary>
        /// For each saved entry, parses its guid element and hands the sourceMarkings element to
        /// every block in the list with that Id. The whole list goes along, so edges can only point
        /// to blocks of the same event. A guid text that is not a valid Guid makes the constructor
        /// throw FormatException and stops the load with the lists partly filled.
        /// </summary>
        private void LoadEdges(List<GeneralFunctionBlock> list, XmlNode node)
        {
            foreach(XmlNode entry in node.ChildNodes){
                Guid guid = new Guid(entry["guid"].InnerText);
                foreach (GeneralFunctionBlock b in list)
                {
                    if (b.Id.Equals(guid))
                    {
                        b.LoadEdgeFromXML(list,entry["sourceMarkings"]);
                    }
                }

            }
        }
        /// <summary>
        /// Recreates each entry's block through the factory from its numeric type code at (0, 0),
        /// then lets FromXmlNode read the rest of the entry; blocks are appended in file order. A
        /// type text that is not an integer makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void LoadList(List<GeneralFunctionBlock> list, XmlNode node)
        {
            String type;
            int iType;
            GeneralFunctionBlock g;
            foreach (XmlNode entry in node.ChildNodes)
            {
                type = entry["type"].InnerText;
                iType = Convert.ToInt32(type);
                g = TortaVex.Editor.FunctionBlockFactory.CreateFunctionBlock(iType,0,0);
                g.FromXmlNode(entry);
                list.Add(g);
            }
        }
    }
}
