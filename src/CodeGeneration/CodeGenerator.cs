/*
 * Builds the source text of a program by reading a template file and replacing fixed placeholder
 * tokens with the code of the first block in each of fifteen event lists of the assigned AntData.
 * Data must be set before GenerateCode runs. LoadTemplate picks the template from the culture and
 * programming-language settings, so those two settings must name an existing file.
 */
using System;

using TortaVex.Editor.FunctionBlocks;
using System.IO;

namespace TortaVex.CodeGeneration
{
    public class CodeGenerator
    {
        /// <summary>
        /// Stays null until the Data setter is called; GenerateCode dereferences it without a
        /// check.
        /// </summary>
        private DataModel.AntData data;

        public DataModel.AntData Data
        {
            get { return data; }
            set { data = value; }
        }

        /// <summary>
        /// Each list is read at index zero only, so every list must hold at least one block, and
        /// any further blocks in a list add nothing here. Replace swaps every occurrence of a token
        /// and leaves the text unchanged when a token is missing from the template. The
        /// replacements run in sequence on the growing text, so a token that appears inside an
        /// earlier block's generated code is replaced as well.
        /// </summary>
        public string GenerateCode()
        {
            string sourceText = LoadTemplate();

            //Wartet
            string func = data.List_Wartet[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_WARTET#}", func);

            //WirdMuede
            func = data.List_WirdMuede[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_WIRDMUEDE#}", func);

           
            //SiehtZucker
            func = data.List_SiehtZucker[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_SIEHT_ZUCKER#}", func);

            //SiehtObst
            func = data.List_SiehtObst[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_SIEHT_OBST#}", func);
            
            //ZielErreichtZucker
            func = data.List_ZielErreichtZucker[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_ZIELERREICHT_ZUCKER#}", func);

            //ZielErreichtObst
            func = data.List_ZielErreichtObst[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_ZIELERREICHT_OBST#}", func);

            
            //RiechtFreund
            func = data.List_RiechtFreund[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_RIECHTFREUND_MARKIERUNG#}", func);

            //SiehtFreund
            func = data.List_SiehtFreund[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_SIEHTFREUND_AMEISE#}", func);

            //SiehtVerbuendeten
            func = data.List_SiehtVerbuendeten[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_SIEHTVERBUENDETEN_AMEISE#}", func);

            //SiehtFeindKaefer
            func = data.List_SiehtFeindKaefer[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_SIEHTFEIND_KAEFER#}", func);

            //SiehtFeindAmeise
            func = data.List_SiehtFeindAmeise[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_SIEHT_FEIND_AMEISE#}", func);
            
            //WirdAngegriffenKaefer
            func = data.List_WirdAngegriffenKaefer[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_WIRD_ANGEGRIFFEN_KAEFER#}", func);

            //WirdAngegriffenAmeise
            func = data.List_WirdAngegriffenAmeise[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_WIRD_ANGEGRIFFEN_AMEISE#}", func);
            
            //Ist Gestorben
            func = data.List_IstGestorben[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_IST_GESTORBEN#}", func);
            
            //Tick
            func = data.List_Tick[0].GenerateCode(0);
            sourceText = sourceText.Replace("{#CODE_TICK#}", func);

            return sourceText;
        }

                
        /// <summary>
        /// The file name is template_ plus the culture, a dot and the language; with culture de and
        /// language CS it reads template_de.CS from the application folder.
        /// </summary>
        private string LoadTemplate()
        {
            string path = Global.ElvoriaGlobalTools.ApplicationPath;
            StreamReader r = new StreamReader(path + "\\template_" + 
                                               TortaVex.Properties.Settings.Default.culture + 
                                                   "." + 
                                               TortaVex.Properties.Settings.Default.ProgrammingLanguage);
            string result =  r.ReadToEnd();
            r.Close();
            return result;
        }
        
    }
}
