/*
 * Hosts the behaviour editor for ant events: one AntData model is created here and handed to every
 * AntEditor, each of which edits one event's list of function blocks. Editors sit two levels deep
 * in tabs, and switching tabs refills the block palette (listFunctions) and picks a preview
 * template file. Palette drags carry an image index as text to the editors. A timer fills the
 * template with code from the current editor's first block once per second. File commands keep
 * saved and savedFileName in step, and code generation feeds export, display, compile-and-run and
 * project output; Restart tells the caller whether a language change asked for a restart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Windows.Forms;
using System.Xml.Serialization;

using TortaVex.CodeGeneration;
using TortaVex.DataModel;
using TortaVex.Editor;
using TortaVex.Global;
using TortaVex.Interfaces;
using TortaVex.Properties;

namespace TortaVex
{
	/// <summary>
	/// Implements IObserver so the model can call refresh after addObserver; refresh does nothing
	/// here, and the editors are bound to the model directly in setModel.
	/// </summary>
	public class MainWindow : Form, IObserver
	{
		#region user defined variables

		//model for all data used and manipulated
		private AntData model;

		//variable to check if data has been saved
		private bool saved;

		//name of the saved file - if available
		private string savedFileName = "";

		//name of default source code file
		private string templateFile = "wartet.txt";

		//restart after language change
		private bool restart = false;
		/// <summary>
		/// Read by the caller after the window closes. The language buttons set it to true, and
		/// FormClosing sets it back to false whenever the close is cancelled.
		/// </summary>
		public bool Restart
		{
			get { return restart; }
			set { restart = value; }
		}
        #endregion

        #region initialization

        /// <summary>
        /// InitializeComponent must run first because setModel calls methods on the editor controls
        /// it creates. LoadFb_Wartet matches the palette to the tabs selected at start (outer 0,
        /// inner 0), which also matches the initial templateFile "wartet.txt". The timer is enabled
        /// last, so its first tick already finds bound editors.
        /// </summary>
        public MainWindow()
		{
			InitializeComponent();
			
			this.model = new AntData();
			this.model.addObserver(this);
			
			this.setModel();

			this.LoadFb_Wartet();
			this.Text = "ElvoRia! VisualEditor - " + Strings.UnnamedFile;

            timer.Enabled = true;

		}

		/// <summary>
		/// On of the first two Initialize Methods, that initialize the UI.
		/// Searches for all controls on the main form, that have a drag and drop feature and assigns the model data to it.
		/// </summary>
		public void setModel()
		{
			//tab Movement / Fortbewegung
			//Wartet
			this.antEditorWartet.setModel(this.model);
			// Each editor gets the shared model plus the one model list for its event; pairing an
			// editor with the wrong list would show one event's blocks under another event's tab.
			this.antEditorWartet.setFbList(this.model.List_Wartet);

			//IstGestorben
            this.antEditorIstGestorben.setModel(this.model);
			this.antEditorIstGestorben.setFbList(this.model.List_IstGestorben);

			//Riecht Freund
            this.antEditorRiechtFreund.setModel(this.model);
			this.antEditorRiechtFreund.setFbList(this.model.List_RiechtFreund);

			//SiehtFeindAmeise
            this.antEditorSiehtFeindAmeise.setModel(this.model);
			this.antEditorSiehtFeindAmeise.setFbList(this.model.List_SiehtFeindAmeise);

			//SiehtFeindKaefer
            this.antEditorSiehtFeindKaefer.setModel(this.model);
			this.antEditorSiehtFeindKaefer.setFbList(this.model.List_SiehtFeindKaefer);

			//SiehtFreund
            this.antEditorSiehtFreund.setModel(this.model);
			this.antEditorSiehtFreund.setFbList(this.model.List_SiehtFreund);

            //SiehtVerbuendeten
            this.antEditorSiehtVerbuendeten.setModel(this.model);
            this.antEditorSiehtVerbuendeten.setFbList(this.model.List_SiehtVerbuendeten);


			//SiehtObst
            this.antEditorSiehtObst.setModel(this.model);
			this.antEditorSiehtObst.setFbList(this.model.List_SiehtObst);

			//SiehtZucker
            this.antEditorSiehtZucker.setModel(this.model);
			this.antEditorSiehtZucker.setFbList(this.model.List_SiehtZucker);

			//Tick
            this.antEditorTick.setModel(this.model);
			this.antEditorTick.setFbList(this.model.List_Tick);

			//WirdAngegriffenAmeise
            this.antEditorWirdAngegriffenAmeise.setModel(this.model);
			this.antEditorWirdAngegriffenAmeise.setFbList(this.model.List_WirdAngegriffenAmeise);

			//WirdAngegriffenKaefer
            this.antEditorWirdAngegriffenKaefer.setModel(this.model);
			this.antEditorWirdAngegriffenKaefer.setFbList(this.model.List_WirdAngegriffenKaefer);

			//WirdMuede
            this.antEditorWirdMuede.setModel(this.model);
			this.antEditorWirdMuede.setFbList(this.model.List_WirdMuede);

			//ZielerreichtObst
            this.antEditorZielErreichtObst.setModel(this.model);
			this.antEditorZielErreichtObst.setFbList(this.model.List_ZielErreichtObst);

			//ZielerreichtZucker
            this.antEditorZielErreichtZucker.setModel(this.model);
			this.antEditorZielErreichtZucker.setFbList(this.model.List_ZielErreichtZucker);
		}

        #endregion

        #region error and event handling methods

        /// <summary>
		/// Drag and Drop event handler
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void listFunctions_ItemDrag(object sender, ItemDragEventArgs e)
		{
			// The cast to int expects the Tag written by AddFunctionBlockToList, where Tag equals
			// ImageIndex.
			ListViewItem item = (ListViewItem)e.Item;

			int index = (int)item.Tag;

			// The drag payload is the index as text, so Tag 12 becomes "12". Copy leaves the
			// palette item in place, so a block can be dropped any number of times.
			DoDragDrop(index.ToString(), DragDropEffects.Copy);
		}
		#endregion


        #region event handler for drop-down menu and toolbar events

        /// <summary>
        ///implements interface - refresh the UI in case of an event
        ///not used right now
        /// </summary>
		public void refresh()
		{
		}

		/// <summary>
		/// calls the Save procedure
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbSave_Click(object sender, EventArgs e)
		{
			this.DoSave();
		}

		/// <summary>
		/// calls the Open procedure
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbOpen_Click(object sender, EventArgs e)
		{
			this.DoOpen();
		}

		/// <summary>
		/// on Menu Item click - Save as
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void speichernUnterToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.DoSaveAs();
		}

		/// <summary>
		/// creates new blank document
		/// save question appears before the model is reset
		/// </summary>
		private void DoNew()
		{
			// Yes saves first, No discards, and Cancel leaves everything untouched.
			DialogResult r = MessageBox.Show(Strings.SaveQuestion, Strings.Note, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (r != DialogResult.Cancel)
			{
                if (r == DialogResult.Yes)
				{
					// DoSave may fall through to the save-as dialog, and only a confirmed dialog
					// sets saved. A document that already had a file name keeps saved true and is
					// written in place.
					this.DoSave();
					// a dismissed save-as dialog leaves the document as it is
					if (!this.saved)
					{
						return;
					}
				}

				//delete all and create blank
				this.model.InitModel();
                // Start blocks are inserted after InitModel clears the data, and observers are
                // refreshed last so editors redraw from the finished blank model.
                this.model.InsertStartBlocks();
                this.model.refreshObservers();
				// Clearing the name makes the next Save ask for a file again instead of
				// overwriting the previous file.
				this.saved = false;
				this.savedFileName = "";

                this.Text = "ElvoRia! VisualEditor - " + Strings.UnnamedFile;
			}
		}

		/// <summary>
		/// opens fileopen dialog and loads the file
		/// </summary>
		private void DoOpen()
		{
			DialogResult r = this.openFileDialog.ShowDialog();
			if (r == DialogResult.OK)
			{
				// In this class saved changes only on Open, Save As and New, so it records that
				// savedFileName is usable rather than whether edits are pending.
				this.model.LoadData(this.openFileDialog.FileName);

				this.saved = true;
				this.savedFileName = this.openFileDialog.FileName;

                this.Text = "ElvoRia! VisualEditor - " + this.savedFileName;
			}

		}

		/// <summary>
		/// opens SaveAs dialog and saves the model
		/// </summary>
		private void DoSaveAs()
		{
			// A dismissed dialog leaves saved and savedFileName as they were; DoNew and
			// FormClosing read saved afterwards to see whether the save happened.
			DialogResult r = this.saveFileDialog.ShowDialog();

			if (r == DialogResult.OK)
			{
				this.model.SaveData(this.saveFileDialog.FileName);

				this.saved = true;
				this.savedFileName = this.saveFileDialog.FileName;

                this.Text = "ElvoRia! VisualEditor - " + this.savedFileName;
				
			}
		}

		/// <summary>
		/// if document has been saved, directly save the model-data. Else: Save as
		/// </summary>
		private void DoSave()
		{
			// An unnamed document goes through the dialog; a named one is rewritten at
			// savedFileName without asking.
			if (!saved)
			{
				this.DoSaveAs();
			}
			else
			{
				this.model.SaveData(this.savedFileName);
			}
		}

		/// <summary>
		/// start new document event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tbNew_Click(object sender, EventArgs e)
		{
			this.DoNew();
		}

		/// <summary>
		/// on click: close event
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// on close programm - ask whether the data should be saved
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void MainWindow_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Yes saves before closing. If the save-as dialog is then dismissed, the window stays
			// open, as with Cancel.
			DialogResult r = MessageBox.Show(Strings.ProgramEndMessage, Strings.ProgramEndMessageCaption, MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			// No falls through both checks, so the window closes without saving.
			if (r == DialogResult.Cancel)
			{
				e.Cancel = true;
			}
			if (r == DialogResult.Yes)
			{
                this.DoSave();
				// Example: Yes on an unnamed document followed by a dismissed save dialog leaves
				// saved false, so e.Cancel becomes true and the window stays open.
				e.Cancel = !this.saved;
			}
			// a close that did not happen is no restart
			if (e.Cancel)
			{
				// Without this reset, the caller could restart after a language button even though
				// the user chose to stay in the window.
				this.restart = false;
			}

		}

		/// <summary>
		/// KeyPreview is set on the form, so Delete reaches this handler before the focused child
		/// control sees it.
		/// </summary>
		private void MainWindow_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				this.DoDeleteFB();
			}
		}

		private void DoDeleteFB()
		{
			// Relies on the layout: the first control of each outer tab page is an inner
			// TabControl, and the first control of each inner page is an AntEditor. Adding a
			// control ahead of these on a page would break both casts.
			TabControl actualTabPage = (TabControl)this.tabMain.SelectedTab.Controls[0];
			AntEditor editor = (AntEditor)actualTabPage.SelectedTab.Controls[0];
			editor.DeleteSelectedFunctionBlock();			
		}

		private void toolButton_Click(object sender, EventArgs e)
		{
			this.DoDeleteFB();
		}

		private void toolButtonRun_Click(object sender, EventArgs e)
		{
			// The whole program is generated from the model on every run. The try around
			// compilation and launch sends any exception message to CompilerErrorDlg instead of
			// ending the editor.
			CodeGenerator generator = new CodeGenerator();
			generator.Data = this.model;
			string theCode = generator.GenerateCode();

			try
			{
				CodeGeneration.CodeCompilation.Compile(theCode);

				// The setting values are joined without separators, so each value must carry its
				// own backslashes.
				string start = ElvoriaGlobalTools.ApplicationPath + Properties.Settings.Default.ElvoRiaExePath + Properties.Settings.Default.ElvoRiaExe;
				string asm = ElvoriaGlobalTools.ApplicationPath + Properties.Settings.Default.AssemblyOutputPath;
                // The assembly path is wrapped in quotes so a path with spaces stays one argument;
                // the extra parameter setting follows after a space.
                string param = "/file:\"" + asm + "\" " + Properties.Settings.Default.ElvoRiaExeParameter;

                ProcessStartInfo psi = new ProcessStartInfo(start);

				//if visualEditor program is located within subfolder, change path
                if (Properties.Settings.Default.VisualEditorPath.Length > 0)
				{
                    // The VisualEditorPath segment of the application path is swapped for
                    // ElvoRiaExePath, so the simulator runs in its own folder beside the editor.
                    psi.WorkingDirectory = ElvoriaGlobalTools.ApplicationPath.Replace(Properties.Settings.Default.VisualEditorPath, Properties.Settings.Default.ElvoRiaExePath);
				}
				else //otherwise: working directory just set to ApplicationPath + ElvoRiaExePath
				{
                    // Without a subfolder setting, the executable's folder is simply appended to
                    // the application path.
                    psi.WorkingDirectory = ElvoriaGlobalTools.ApplicationPath + Properties.Settings.Default.ElvoRiaExePath;
				}

				psi.Arguments = param;
				// The process is started through the shell, and the returned Process is not waited
				// on, so the editor stays usable while the program runs.
				psi.UseShellExecute = true;
	
				Process p = Process.Start(psi);
			}
			catch (Exception ex)
			{
				CompilerErrorDlg dlg = new CompilerErrorDlg();
				dlg.textError.Text = ex.Message;
				dlg.ShowDialog();
			}


		}

		private void toolButtonCode_Click(object sender, EventArgs e)
		{
			// A cancelled dialog writes nothing and skips code generation.
			DialogResult r = this.exportFileDlg.ShowDialog();
			if (r == DialogResult.OK)
			{
				CodeGenerator generator = new CodeGenerator();
				generator.Data = this.model;
				string theCode = generator.GenerateCode();

				// StreamWriter replaces the content of an existing file, and WriteLine adds one
				// line break after the code.
				StreamWriter sw = new StreamWriter(exportFileDlg.FileName);
				sw.WriteLine(theCode);
				sw.Close();
			}
		}


		private void infoToolStripMenuItem_Click(object sender, EventArgs e)
		{

			InfoDlg dlgInfo = new InfoDlg();

			dlgInfo.ShowDialog();
		}


		private void quelToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// The null sender and args are fine because toolButtonCode_Click uses neither.
			this.toolButtonCode_Click(null, null);
		}
		#endregion

        #region other events

        /// <summary>
        /// Shows code for the whole model, unlike the preview pane, which shows only the current
        /// event.
        /// </summary>
        private void quelltextAnzeigenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			CodeGenerator generator = new CodeGenerator();
			generator.Data = this.model;
			string theCode = generator.GenerateCode();

			//show code within dialog
			CodeForm cdlg = new CodeForm(theCode);
			cdlg.ShowDialog();
		}

		//select correct template for selected tab
		#region tap page changed events
		/// <summary>
		/// select displayed source code
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The cases follow the order in which pages were added to tabMain (tabPage1, 2, 3, 4,
			// 15). Calling the inner handler makes the palette and template follow the inner tab
			// already selected on the new page. Example: outer index 3 with tabKampf on index 2
			// gives LoadFb_Kampf and "wirdangegriffenwanze.txt".
			switch (tabMain.SelectedIndex)
			{
				case 0:
					tabFortbewegung_SelectedIndexChanged(null, null);
					break;
				case 1:
					tabNahrung_SelectedIndexChanged(null, null);
					break;
				case 2:
					tabKommunikation_SelectedIndexChanged(null, null);
					break;
				case 3:
					tabKampf_SelectedIndexChanged(null, null);
					break;
				case 4:
					tabSonstiges_SelectedIndexChanged(null, null);
					break;
			}
		}

		private void tabFortbewegung_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Each case sets the palette and templateFile together. The file name must exist in
			// the template folder that timer_Tick builds, or the next tick cannot open it.
			switch (tabFortbewegung.SelectedIndex)
			{
				case 0:
					this.LoadFb_Wartet();
					templateFile = "wartet.txt";
					break;
				case 1:
					this.LoadFb_WirdMuede();
					templateFile = "wirdmuede.txt";
					break;
			}
		}

		private void tabNahrung_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (tabNahrung.SelectedIndex)
			{
				case 0:
					this.LoadFb_SiehtZucker();
					templateFile = "siehtzucker.txt";
					break;
				case 1:
					this.LoadFb_SiehtObst();
					templateFile = "siehtobst.txt";
					break;
				case 2:
					this.LoadFb_ZielErreichtZucker();
					templateFile = "zielerreichtzucker.txt";
					break;
				case 3:
					this.LoadFb_ZielErreichtObst();
					templateFile = "zielerreichtobst.txt";
					break;
			}
		}

		private void tabKommunikation_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (tabKommunikation.SelectedIndex)
			{
				case 0:
					this.LoadFb_RiechtFreund();
					templateFile = "riechtfreund.txt";
					break;
				case 1:
					this.LoadFb_SiehtFreund();
					templateFile = "siehtfreund.txt";
					break;
				case 2:
					this.LoadFb_SiehtVerbuendeten();
					templateFile = "siehtverbuendeten.txt";
					break;
			}
		}

		/// <summary>
		/// All four combat tabs share one palette; only the template file differs.
		/// </summary>
		private void tabKampf_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (tabKampf.SelectedIndex)
			{
				case 0:
					this.LoadFb_Kampf();
					templateFile = "siehtfeindwanze.txt";
					break;
				case 1:
					this.LoadFb_Kampf();
					templateFile = "siehtfeindameise.txt";
					break;
				case 2:
					this.LoadFb_Kampf();
                    templateFile = "wirdangegriffenwanze.txt";
					break;
				case 3:
					this.LoadFb_Kampf();
					templateFile = "wirdangegriffenameise.txt";
					break;
			}
		}

		/// <summary>
		/// Both tabs share one palette and differ only in the template.
		/// </summary>
		private void tabSonstiges_SelectedIndexChanged(object sender, EventArgs e)
		{
			switch (tabSonstiges.SelectedIndex)
			{
				case 0:
					this.LoadFb_Sonstiges();
					templateFile = "istgestorben.txt";
					break;
				case 1:
					this.LoadFb_Sonstiges();
					templateFile = "tick.txt";
					break;
			}
		}
		#endregion
        #endregion

        #region menu response functions
        /// <summary>
        /// The same number chooses the icon from imgListFunctions and becomes the drag payload via
        /// Tag. Image index and block index must therefore stay in the same order.
        /// </summary>
        private void AddFunctionBlockToList(int index)
        {
            ListViewItem a = new ListViewItem();
            a.ImageIndex = index;
            a.Tag = index;
            this.listFunctions.Items.Add(a);
        }

        //update Listview with blocks that are allowed in the actual screen
        private void LoadFb_Wartet()
		{
			// Clearing first makes each LoadFb method replace the palette instead of adding to it.
			// It also removes the four resource items the form loads at start.
			this.listFunctions.Items.Clear();

            // By imgListFunctions keys, index 3 is "if.png" and comes first in every list. Index 7
            // ("BleibStehen.png") is not offered here, unlike in WirdMuede.
            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		private void LoadFb_WirdMuede()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(1);
            // This list is the Wartet list with index 7 added.
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		/// <summary>
		/// Adds 4 ("GeheZuZiel.png") and 5 ("GeheWegVonZiel.png") to the WirdMuede list; SiehtObst
		/// below uses the same nine entries.
		/// </summary>
		private void LoadFb_SiehtZucker()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(4);
            this.AddFunctionBlockToList(5);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		private void LoadFb_SiehtObst()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(4);
            this.AddFunctionBlockToList(5);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		private void LoadFb_ZielErreichtZucker()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            // Index 2 ("Nimm.png") appears only in the two ZielErreicht lists; index 4 is left out
            // here.
            this.AddFunctionBlockToList(2);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(5);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
        }

		private void LoadFb_ZielErreichtObst()
		{
            this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(2);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(5);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
        }

		private void LoadFb_RiechtFreund()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            // Same entries as SiehtFreund plus index 4, in a different order.
            this.AddFunctionBlockToList(4);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		private void LoadFb_SiehtFreund()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

        /// <summary>
        /// Identical to the SiehtFreund list.
        /// </summary>
        private void LoadFb_SiehtVerbuendeten()
        {
            this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
        }

        private void LoadFb_Kampf()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            // Index 12 ("GreifeAn.png") is offered only on the combat tabs. Indices 10 and 11 are
            // added by no list in this class.
            this.AddFunctionBlockToList(12);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(4);
            this.AddFunctionBlockToList(5);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		private void LoadFb_Sonstiges()
		{
			this.listFunctions.Items.Clear();

            this.AddFunctionBlockToList(3);
            this.AddFunctionBlockToList(0);
            this.AddFunctionBlockToList(4);
            this.AddFunctionBlockToList(5);
            this.AddFunctionBlockToList(1);
            this.AddFunctionBlockToList(7);
            this.AddFunctionBlockToList(6);
            this.AddFunctionBlockToList(8);
            this.AddFunctionBlockToList(9);
		}

		/// <summary>
		/// Hooked to Panel2.Paint but draws nothing; painting of the preview panel is left to its
		/// controls.
		/// </summary>
		private void splitContainer1_Panel2_Paint(object sender, PaintEventArgs e)
		{
		}
		#endregion

		#region timer events for codegenerator

		/// <summary>
		/// The timer interval is 1000 ms, and each tick rereads the template from disk. Example:
		/// culture "de", ProgrammingLanguage "CS" and templateFile "tick.txt" give ApplicationPath
		/// + "\templates_de_CS\tick.txt".
		/// </summary>
		private void timer_Tick(object sender, EventArgs e)
		{
			//update every second:

			//get template from file
            string path = ElvoriaGlobalTools.ApplicationPath + "\\templates_" + Properties.Settings.Default.culture + "_" + Properties.Settings.Default.ProgrammingLanguage + "\\" + templateFile;

			StreamReader sr = new StreamReader(path);
			string code = sr.ReadToEnd();

			//get selected tab page
            TabControl pageConditions = (TabControl)this.tabMain.SelectedTab.Controls[0];
			// Uses the same two-level tab layout as DoDeleteFB to find the editor currently shown.
			AntEditor editor = (AntEditor)pageConditions.SelectedTab.Controls[0];

			List<GeneralFunctionBlock> fbList = editor.GetFbList();

			//add attached source code into template
			string action =  fbList[0].GenerateCode(0);
			// Only the block at position 0 of the list is asked for code, with argument 0.
			// string.Replace substitutes every "{#CODE#}" marker in the template.
			code = code.Replace("{#CODE#}", action);

			this.txtCodePreview.Text = code;
			// The reader is closed after the text is used; the whole file was already read by
			// ReadToEnd.
			sr.Close();

		}
		#endregion

		private void codevorschauEinausblendenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Collapsing Panel2 hides the preview only; the timer keeps updating the hidden text
			// box.
			this.splitContainer1.Panel2Collapsed = !this.splitContainer1.Panel2Collapsed;
		}

		private void inVisualStudioÖffnenToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Only Yes goes on to write the file and start the project.
			DialogResult r = MessageBox.Show(Strings.VisualStudioMessage, Strings.Note, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
			if (r == DialogResult.Yes)
			{
				CodeGenerator generator = new CodeGenerator();
				generator.Data = this.model;
				string theCode = generator.GenerateCode();

				StreamWriter sw;
                // Only the exact value "CS" selects the C# files; any other value takes the VB
                // output and project file.
                if (Properties.Settings.Default.ProgrammingLanguage == "CS")
				{
                    sw = new StreamWriter(ElvoriaGlobalTools.ApplicationPath + "\\" + ProgramSettings.VisualStudioOutputCSharp);
				}
				else
				{
                    sw = new StreamWriter(ElvoriaGlobalTools.ApplicationPath + "\\" + ProgramSettings.VisualStudioOutputVB);
				}
				    
				sw.WriteLine(theCode);
				sw.Close();

                if (Properties.Settings.Default.ProgrammingLanguage == "CS")
				{
                    // Opens the project file kept beside the written code file, so the generated
                    // source is already in place when it loads.
                    Process.Start(ElvoriaGlobalTools.ApplicationPath + "\\" + ProgramSettings.VisualStudioProjectFileCSharp);
				}
				else
				{
                    Process.Start(ElvoriaGlobalTools.ApplicationPath + "\\" + ProgramSettings.VisualStudioProjectFileVB);
				}
			}
			

		}

		private void hilfeToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			this.doHelp();
		}

        //call chm help-file
		private void doHelp()
		{
            // The help file path comes from ProgramSettings relative to the application folder; no
            // check is made before the start.
            Process.Start(ElvoriaGlobalTools.ApplicationPath + "\\" + ProgramSettings.HelpFile);
		}

		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			this.doHelp();
		}

		private void MainWindow_Load(object sender, EventArgs e)
		{
			// With ShowSourceCode off, the preview and every code menu item and toolbar button are
			// hidden, but running the program stays available.
			if (!Properties.Settings.Default.ShowSourceCode)
			{
				splitContainer1.Panel2Collapsed = true;
				ansichtToolStripMenuItem.Visible = false;
				toolButtonCode.Visible = false;
				inVisualStudioÖffnenToolStripMenuItem.Visible = false;
				quelltextAnzeigenToolStripMenuItem.Visible = false;
				quelToolStripMenuItem.Visible = false;
			}

		}

		private void button_german_Click(object sender, EventArgs e)
		{
			// The culture is stored before Close, so it stays saved even if FormClosing cancels
			// the close; in that case restart is set back to false.
			Properties.Settings.Default.culture = "de";
			Properties.Settings.Default.Save();
			this.restart = true;
			this.Close();
		}

		private void button_english_Click(object sender, EventArgs e)
		{
            // Same sequence as the German button with culture "en".
            Properties.Settings.Default.culture = "en";
            Properties.Settings.Default.Save();
			this.restart = true;
			this.Close();
		}

		#region Windows Form Designer generated code

		private System.ComponentModel.IContainer components = null;
		private MenuStrip menuStrip1;
		private ToolStripMenuItem dateiToolStripMenuItem;
		private ToolStripMenuItem bearbeitenToolStripMenuItem;
		private ToolStripMenuItem hilfeToolStripMenuItem;
		private StatusStrip statusStrip1;
		private ToolStrip toolStrip1;
		private ToolStripButton tbNew;
		private ToolStripButton tbOpen;
		private ToolStripSeparator toolStripSeparator1;
		private Panel panelActions;
		private Label label1;
		private ToolStripMenuItem neuToolStripMenuItem;
		private ToolStripMenuItem öffnenToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator2;
		private ToolStripMenuItem speichernToolStripMenuItem;
		private ToolStripMenuItem speichernUnterToolStripMenuItem;
		private ToolStripSeparator toolStripSeparator3;
		private ToolStripMenuItem beendenToolStripMenuItem;
		private ToolStripMenuItem infoToolStripMenuItem;
		private ToolStripButton tbSave;
		private ListView listFunctions;
		private ImageList imgListFunctions;
		private SaveFileDialog saveFileDialog;
		private OpenFileDialog openFileDialog;
		private ToolStripButton toolButtonRun;
		private ToolStripButton toolButtonCode;
		private ToolStripSeparator toolStripSeparator4;
		private ToolStripMenuItem ausführenToolStripMenuItem;
		private ToolStripMenuItem elvoRiaProgrammAusführenToolStripMenuItem;
		private ToolStripMenuItem quelltextAnzeigenToolStripMenuItem;
		private ToolStripMenuItem markiertenFunktionsblockLöschenToolStripMenuItem;
		private ToolStripButton toolButton;
		private ToolStripSeparator toolStripSeparator5;
		private SaveFileDialog exportFileDlg;
		private ToolStripMenuItem quelToolStripMenuItem;
		private SplitContainer splitContainer1;
		private TabControl tabMain;
		private TabPage tabPage1;
		private TabControl tabFortbewegung;
		private TabPage tabMovementWait;
		private AntEditor antEditorWartet;
		private TabPage tabPage6;
		private AntEditor antEditorWirdMuede;
		private TabPage tabPage2;
		private TabControl tabNahrung;
		private TabPage tabPage7;
		private AntEditor antEditorSiehtZucker;
		private TabPage tabPage8;
		private AntEditor antEditorSiehtObst;
		private TabPage tabPage9;
		private AntEditor antEditorZielErreichtZucker;
		private TabPage tabPage10;
		private AntEditor antEditorZielErreichtObst;
		private TabPage tabPage3;
		private TabControl tabKommunikation;
		private TabPage tabPage11;
		private AntEditor antEditorRiechtFreund;
		private TabPage tabPage12;
		private AntEditor antEditorSiehtFreund;
		private TabPage tabPage4;
		private TabControl tabKampf;
		private TabPage tabPage13;
		private AntEditor antEditorSiehtFeindKaefer;
		private TabPage tabPage14;
		private AntEditor antEditorSiehtFeindAmeise;
		private TabPage tabPage16;
		private AntEditor antEditorWirdAngegriffenKaefer;
		private TabPage tabPage17;
		private AntEditor antEditorWirdAngegriffenAmeise;
		private TabPage tabPage15;
		private TabControl tabSonstiges;
		private TabPage tabPage18;
		private AntEditor antEditorIstGestorben;
		private TabPage tabPage19;
		private AntEditor antEditorTick;
		private TextBox txtCodePreview;
		private Timer timer;
		private ToolStripMenuItem ansichtToolStripMenuItem;
		private ToolStripMenuItem codevorschauEinausblendenToolStripMenuItem;
		private ToolStripMenuItem inVisualStudioÖffnenToolStripMenuItem;
		private ToolStripMenuItem menuHelp;
		private ToolStripButton toolButtonHelp;
		private ToolStripButton button_german;
		private ToolStripButton button_english;
		private TabPage tabPageSiehtVerbuendeten;
		private AntEditor antEditorSiehtVerbuendeten;

		/// <summary>
		/// components owns imgListFunctions and the timer, which were created with it, so disposing
		/// here also stops the preview timer.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// ApplyResources loads the localized text and layout for each control from the form's
		/// resources, so the culture setting decides which strings appear. Editors carry Tag
		/// strings "0" to "13", and the timer is only created here with a 1000 ms interval; the
		/// constructor enables it.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainWindow));
			this.splitContainer1 = new SplitContainer();
			this.tabMain = new TabControl();
			this.tabPage1 = new TabPage();
			this.tabFortbewegung = new TabControl();
			this.tabMovementWait = new TabPage();
			this.antEditorWartet = new AntEditor();
			this.tabPage6 = new TabPage();
			this.antEditorWirdMuede = new AntEditor();
			this.tabPage2 = new TabPage();
			this.tabNahrung = new TabControl();
			this.tabPage7 = new TabPage();
			this.antEditorSiehtZucker = new AntEditor();
			this.tabPage8 = new TabPage();
			this.antEditorSiehtObst = new AntEditor();
			this.tabPage9 = new TabPage();
			this.antEditorZielErreichtZucker = new AntEditor();
			this.tabPage10 = new TabPage();
			this.antEditorZielErreichtObst = new AntEditor();
			this.tabPage3 = new TabPage();
			this.tabKommunikation = new TabControl();
			this.tabPage11 = new TabPage();
			this.antEditorRiechtFreund = new AntEditor();
			this.tabPage12 = new TabPage();
			this.antEditorSiehtFreund = new AntEditor();
			this.tabPageSiehtVerbuendeten = new TabPage();
			this.antEditorSiehtVerbuendeten = new AntEditor();
			this.tabPage4 = new TabPage();
			this.tabKampf = new TabControl();
			this.tabPage13 = new TabPage();
			this.antEditorSiehtFeindKaefer = new AntEditor();
			this.tabPage14 = new TabPage();
			this.antEditorSiehtFeindAmeise = new AntEditor();
			this.tabPage16 = new TabPage();
			this.antEditorWirdAngegriffenKaefer = new AntEditor();
			this.tabPage17 = new TabPage();
			this.antEditorWirdAngegriffenAmeise = new AntEditor();
			this.tabPage15 = new TabPage();
			this.tabSonstiges = new TabControl();
			this.tabPage18 = new TabPage();
			this.antEditorIstGestorben = new AntEditor();
			this.tabPage19 = new TabPage();
			this.antEditorTick = new AntEditor();
			this.txtCodePreview = new TextBox();
			this.menuStrip1 = new MenuStrip();
			this.dateiToolStripMenuItem = new ToolStripMenuItem();
			this.neuToolStripMenuItem = new ToolStripMenuItem();
			this.öffnenToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator2 = new ToolStripSeparator();
			this.speichernToolStripMenuItem = new ToolStripMenuItem();
			this.speichernUnterToolStripMenuItem = new ToolStripMenuItem();
			this.quelToolStripMenuItem = new ToolStripMenuItem();
			this.toolStripSeparator3 = new ToolStripSeparator();
			this.beendenToolStripMenuItem = new ToolStripMenuItem();
			this.bearbeitenToolStripMenuItem = new ToolStripMenuItem();
			this.markiertenFunktionsblockLöschenToolStripMenuItem = new ToolStripMenuItem();
			this.ansichtToolStripMenuItem = new ToolStripMenuItem();
			this.codevorschauEinausblendenToolStripMenuItem = new ToolStripMenuItem();
			this.ausführenToolStripMenuItem = new ToolStripMenuItem();
			this.elvoRiaProgrammAusführenToolStripMenuItem = new ToolStripMenuItem();
			this.inVisualStudioÖffnenToolStripMenuItem = new ToolStripMenuItem();
			this.quelltextAnzeigenToolStripMenuItem = new ToolStripMenuItem();
			this.hilfeToolStripMenuItem = new ToolStripMenuItem();
			this.menuHelp = new ToolStripMenuItem();
			this.infoToolStripMenuItem = new ToolStripMenuItem();
			this.statusStrip1 = new StatusStrip();
			this.toolStrip1 = new ToolStrip();
			this.tbNew = new ToolStripButton();
			this.tbOpen = new ToolStripButton();
			this.tbSave = new ToolStripButton();
			this.toolStripSeparator1 = new ToolStripSeparator();
			this.toolButton = new ToolStripButton();
			this.toolStripSeparator5 = new ToolStripSeparator();
			this.toolButtonRun = new ToolStripButton();
			this.toolButtonCode = new ToolStripButton();
			this.toolStripSeparator4 = new ToolStripSeparator();
			this.toolButtonHelp = new ToolStripButton();
			this.button_german = new ToolStripButton();
			this.button_english = new ToolStripButton();
			this.panelActions = new Panel();
			this.listFunctions = new ListView();
			this.imgListFunctions = new ImageList(this.components);
			this.label1 = new Label();
			this.saveFileDialog = new SaveFileDialog();
			this.openFileDialog = new OpenFileDialog();
			this.exportFileDlg = new SaveFileDialog();
			this.timer = new Timer(this.components);
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.tabMain.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabFortbewegung.SuspendLayout();
			this.tabMovementWait.SuspendLayout();
			this.tabPage6.SuspendLayout();
			this.tabPage2.SuspendLayout();
			this.tabNahrung.SuspendLayout();
			this.tabPage7.SuspendLayout();
			this.tabPage8.SuspendLayout();
			this.tabPage9.SuspendLayout();
			this.tabPage10.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabKommunikation.SuspendLayout();
			this.tabPage11.SuspendLayout();
			this.tabPage12.SuspendLayout();
			this.tabPageSiehtVerbuendeten.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabKampf.SuspendLayout();
			this.tabPage13.SuspendLayout();
			this.tabPage14.SuspendLayout();
			this.tabPage16.SuspendLayout();
			this.tabPage17.SuspendLayout();
			this.tabPage15.SuspendLayout();
			this.tabSonstiges.SuspendLayout();
			this.tabPage18.SuspendLayout();
			this.tabPage19.SuspendLayout();
			this.menuStrip1.SuspendLayout();
			this.toolStrip1.SuspendLayout();
			this.panelActions.SuspendLayout();
			this.SuspendLayout();
			// 
			// splitContainer1
			// 
			resources.ApplyResources(this.splitContainer1, "splitContainer1");
			this.splitContainer1.Name = "splitContainer1";
			// 
			// splitContainer1.Panel1
			// 
			resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
			this.splitContainer1.Panel1.Controls.Add(this.tabMain);
			// 
			// splitContainer1.Panel2
			// 
			resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
			this.splitContainer1.Panel2.Controls.Add(this.txtCodePreview);
			this.splitContainer1.Panel2.Paint += new PaintEventHandler(this.splitContainer1_Panel2_Paint);
			// 
			// tabMain
			// 
			resources.ApplyResources(this.tabMain, "tabMain");
			this.tabMain.Controls.Add(this.tabPage1);
			this.tabMain.Controls.Add(this.tabPage2);
			this.tabMain.Controls.Add(this.tabPage3);
			this.tabMain.Controls.Add(this.tabPage4);
			this.tabMain.Controls.Add(this.tabPage15);
			this.tabMain.Name = "tabMain";
			this.tabMain.SelectedIndex = 0;
			this.tabMain.SelectedIndexChanged += new EventHandler(this.tabMain_SelectedIndexChanged);
			// 
			// tabPage1
			// 
			resources.ApplyResources(this.tabPage1, "tabPage1");
			this.tabPage1.Controls.Add(this.tabFortbewegung);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabFortbewegung
			// 
			resources.ApplyResources(this.tabFortbewegung, "tabFortbewegung");
			this.tabFortbewegung.Controls.Add(this.tabMovementWait);
			this.tabFortbewegung.Controls.Add(this.tabPage6);
			this.tabFortbewegung.Name = "tabFortbewegung";
			this.tabFortbewegung.SelectedIndex = 0;
			this.tabFortbewegung.Tag = "";
			this.tabFortbewegung.SelectedIndexChanged += new EventHandler(this.tabFortbewegung_SelectedIndexChanged);
			// 
			// tabMovementWait
			// 
			resources.ApplyResources(this.tabMovementWait, "tabMovementWait");
			this.tabMovementWait.Controls.Add(this.antEditorWartet);
			this.tabMovementWait.Name = "tabMovementWait";
			this.tabMovementWait.UseVisualStyleBackColor = true;
			// 
			// antEditorWartet
			// 
			this.antEditorWartet.AllowDrop = true;
			resources.ApplyResources(this.antEditorWartet, "antEditorWartet");
			this.antEditorWartet.Name = "antEditorWartet";
			this.antEditorWartet.Tag = "0";
			// 
			// tabPage6
			// 
			resources.ApplyResources(this.tabPage6, "tabPage6");
			this.tabPage6.Controls.Add(this.antEditorWirdMuede);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// antEditorWirdMuede
			// 
			this.antEditorWirdMuede.AllowDrop = true;
			resources.ApplyResources(this.antEditorWirdMuede, "antEditorWirdMuede");
			this.antEditorWirdMuede.Name = "antEditorWirdMuede";
			this.antEditorWirdMuede.Tag = "1";
			// 
			// tabPage2
			// 
			resources.ApplyResources(this.tabPage2, "tabPage2");
			this.tabPage2.Controls.Add(this.tabNahrung);
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// tabNahrung
			// 
			resources.ApplyResources(this.tabNahrung, "tabNahrung");
			this.tabNahrung.Controls.Add(this.tabPage7);
			this.tabNahrung.Controls.Add(this.tabPage8);
			this.tabNahrung.Controls.Add(this.tabPage9);
			this.tabNahrung.Controls.Add(this.tabPage10);
			this.tabNahrung.Name = "tabNahrung";
			this.tabNahrung.SelectedIndex = 0;
			this.tabNahrung.SelectedIndexChanged += new EventHandler(this.tabNahrung_SelectedIndexChanged);
			// 
			// tabPage7
			// 
			resources.ApplyResources(this.tabPage7, "tabPage7");
			this.tabPage7.Controls.Add(this.antEditorSiehtZucker);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// antEditorSiehtZucker
			// 
			this.antEditorSiehtZucker.AllowDrop = true;
			resources.ApplyResources(this.antEditorSiehtZucker, "antEditorSiehtZucker");
			this.antEditorSiehtZucker.Name = "antEditorSiehtZucker";
			this.antEditorSiehtZucker.Tag = "2";
			// 
			// tabPage8
			// 
			resources.ApplyResources(this.tabPage8, "tabPage8");
			this.tabPage8.Controls.Add(this.antEditorSiehtObst);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// antEditorSiehtObst
			// 
			this.antEditorSiehtObst.AllowDrop = true;
			resources.ApplyResources(this.antEditorSiehtObst, "antEditorSiehtObst");
			this.antEditorSiehtObst.Name = "antEditorSiehtObst";
			this.antEditorSiehtObst.Tag = "3";
			// 
			// tabPage9
			// 
			resources.ApplyResources(this.tabPage9, "tabPage9");
			this.tabPage9.Controls.Add(this.antEditorZielErreichtZucker);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// antEditorZielErreichtZucker
			// 
			this.antEditorZielErreichtZucker.AllowDrop = true;
			resources.ApplyResources(this.antEditorZielErreichtZucker, "antEditorZielErreichtZucker");
			this.antEditorZielErreichtZucker.Name = "antEditorZielErreichtZucker";
			this.antEditorZielErreichtZucker.Tag = "4";
			// 
			// tabPage10
			// 
			resources.ApplyResources(this.tabPage10, "tabPage10");
			this.tabPage10.Controls.Add(this.antEditorZielErreichtObst);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// antEditorZielErreichtObst
			// 
			this.antEditorZielErreichtObst.AllowDrop = true;
			resources.ApplyResources(this.antEditorZielErreichtObst, "antEditorZielErreichtObst");
			this.antEditorZielErreichtObst.Name = "antEditorZielErreichtObst";
			this.antEditorZielErreichtObst.Tag = "5";
			// 
			// tabPage3
			// 
			resources.ApplyResources(this.tabPage3, "tabPage3");
			this.tabPage3.Controls.Add(this.tabKommunikation);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabKommunikation
			// 
			resources.ApplyResources(this.tabKommunikation, "tabKommunikation");
			this.tabKommunikation.Controls.Add(this.tabPage11);
			this.tabKommunikation.Controls.Add(this.tabPage12);
			this.tabKommunikation.Controls.Add(this.tabPageSiehtVerbuendeten);
			this.tabKommunikation.Name = "tabKommunikation";
			this.tabKommunikation.SelectedIndex = 0;
			this.tabKommunikation.SelectedIndexChanged += new EventHandler(this.tabKommunikation_SelectedIndexChanged);
			// 
			// tabPage11
			// 
			resources.ApplyResources(this.tabPage11, "tabPage11");
			this.tabPage11.Controls.Add(this.antEditorRiechtFreund);
			this.tabPage11.Name = "tabPage11";
			this.tabPage11.UseVisualStyleBackColor = true;
			// 
			// antEditorRiechtFreund
			// 
			this.antEditorRiechtFreund.AllowDrop = true;
			resources.ApplyResources(this.antEditorRiechtFreund, "antEditorRiechtFreund");
			this.antEditorRiechtFreund.Name = "antEditorRiechtFreund";
			this.antEditorRiechtFreund.Tag = "6";
			// 
			// tabPage12
			// 
			resources.ApplyResources(this.tabPage12, "tabPage12");
			this.tabPage12.Controls.Add(this.antEditorSiehtFreund);
			this.tabPage12.Name = "tabPage12";
			this.tabPage12.UseVisualStyleBackColor = true;
			// 
			// antEditorSiehtFreund
			// 
			this.antEditorSiehtFreund.AllowDrop = true;
			resources.ApplyResources(this.antEditorSiehtFreund, "antEditorSiehtFreund");
			this.antEditorSiehtFreund.Name = "antEditorSiehtFreund";
			this.antEditorSiehtFreund.Tag = "7";
			// 
			// tabPageSiehtVerbuendeten
			// 
			resources.ApplyResources(this.tabPageSiehtVerbuendeten, "tabPageSiehtVerbuendeten");
			this.tabPageSiehtVerbuendeten.Controls.Add(this.antEditorSiehtVerbuendeten);
			this.tabPageSiehtVerbuendeten.Name = "tabPageSiehtVerbuendeten";
			this.tabPageSiehtVerbuendeten.UseVisualStyleBackColor = true;
			// 
			// antEditorSiehtVerbuendeten
			// 
			this.antEditorSiehtVerbuendeten.AllowDrop = true;
			resources.ApplyResources(this.antEditorSiehtVerbuendeten, "antEditorSiehtVerbuendeten");
			this.antEditorSiehtVerbuendeten.Name = "antEditorSiehtVerbuendeten";
			// 
			// tabPage4
			// 
			resources.ApplyResources(this.tabPage4, "tabPage4");
			this.tabPage4.Controls.Add(this.tabKampf);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// tabKampf
			// 
			resources.ApplyResources(this.tabKampf, "tabKampf");
			this.tabKampf.Controls.Add(this.tabPage13);
			this.tabKampf.Controls.Add(this.tabPage14);
			this.tabKampf.Controls.Add(this.tabPage16);
			this.tabKampf.Controls.Add(this.tabPage17);
			this.tabKampf.Name = "tabKampf";
			this.tabKampf.SelectedIndex = 0;
			this.tabKampf.SelectedIndexChanged += new EventHandler(this.tabKampf_SelectedIndexChanged);
			// 
			// tabPage13
			// 
			resources.ApplyResources(this.tabPage13, "tabPage13");
			this.tabPage13.Controls.Add(this.antEditorSiehtFeindKaefer);
			this.tabPage13.Name = "tabPage13";
			this.tabPage13.UseVisualStyleBackColor = true;
			// 
			// antEditorSiehtFeindKaefer
			// 
			this.antEditorSiehtFeindKaefer.AllowDrop = true;
			resources.ApplyResources(this.antEditorSiehtFeindKaefer, "antEditorSiehtFeindKaefer");
			this.antEditorSiehtFeindKaefer.Name = "antEditorSiehtFeindKaefer";
			this.antEditorSiehtFeindKaefer.Tag = "8";
			// 
			// tabPage14
			// 
			resources.ApplyResources(this.tabPage14, "tabPage14");
			this.tabPage14.Controls.Add(this.antEditorSiehtFeindAmeise);
			this.tabPage14.Name = "tabPage14";
			this.tabPage14.UseVisualStyleBackColor = true;
			// 
			// antEditorSiehtFeindAmeise
			// 
			this.antEditorSiehtFeindAmeise.AllowDrop = true;
			resources.ApplyResources(this.antEditorSiehtFeindAmeise, "antEditorSiehtFeindAmeise");
			this.antEditorSiehtFeindAmeise.Name = "antEditorSiehtFeindAmeise";
			this.antEditorSiehtFeindAmeise.Tag = "9";
			// 
			// tabPage16
			// 
			resources.ApplyResources(this.tabPage16, "tabPage16");
			this.tabPage16.Controls.Add(this.antEditorWirdAngegriffenKaefer);
			this.tabPage16.Name = "tabPage16";
			this.tabPage16.UseVisualStyleBackColor = true;
			// 
			// antEditorWirdAngegriffenKaefer
			// 
			this.antEditorWirdAngegriffenKaefer.AllowDrop = true;
			resources.ApplyResources(this.antEditorWirdAngegriffenKaefer, "antEditorWirdAngegriffenKaefer");
			this.antEditorWirdAngegriffenKaefer.Name = "antEditorWirdAngegriffenKaefer";
			this.antEditorWirdAngegriffenKaefer.Tag = "10";
			// 
			// tabPage17
			// 
			resources.ApplyResources(this.tabPage17, "tabPage17");
			this.tabPage17.Controls.Add(this.antEditorWirdAngegriffenAmeise);
			this.tabPage17.Name = "tabPage17";
			this.tabPage17.UseVisualStyleBackColor = true;
			// 
			// antEditorWirdAngegriffenAmeise
			// 
			this.antEditorWirdAngegriffenAmeise.AllowDrop = true;
			resources.ApplyResources(this.antEditorWirdAngegriffenAmeise, "antEditorWirdAngegriffenAmeise");
			this.antEditorWirdAngegriffenAmeise.Name = "antEditorWirdAngegriffenAmeise";
			this.antEditorWirdAngegriffenAmeise.Tag = "11";
			// 
			// tabPage15
			// 
			resources.ApplyResources(this.tabPage15, "tabPage15");
			this.tabPage15.Controls.Add(this.tabSonstiges);
			this.tabPage15.Name = "tabPage15";
			this.tabPage15.UseVisualStyleBackColor = true;
			// 
			// tabSonstiges
			// 
			resources.ApplyResources(this.tabSonstiges, "tabSonstiges");
			this.tabSonstiges.Controls.Add(this.tabPage18);
			this.tabSonstiges.Controls.Add(this.tabPage19);
			this.tabSonstiges.Name = "tabSonstiges";
			this.tabSonstiges.SelectedIndex = 0;
			this.tabSonstiges.SelectedIndexChanged += new EventHandler(this.tabSonstiges_SelectedIndexChanged);
			// 
			// tabPage18
			// 
			resources.ApplyResources(this.tabPage18, "tabPage18");
			this.tabPage18.Controls.Add(this.antEditorIstGestorben);
			this.tabPage18.Name = "tabPage18";
			this.tabPage18.UseVisualStyleBackColor = true;
			// 
			// antEditorIstGestorben
			// 
			this.antEditorIstGestorben.AllowDrop = true;
			resources.ApplyResources(this.antEditorIstGestorben, "antEditorIstGestorben");
			this.antEditorIstGestorben.Name = "antEditorIstGestorben";
			this.antEditorIstGestorben.Tag = "12";
			// 
			// tabPage19
			// 
			resources.ApplyResources(this.tabPage19, "tabPage19");
			this.tabPage19.Controls.Add(this.antEditorTick);
			this.tabPage19.Name = "tabPage19";
			this.tabPage19.UseVisualStyleBackColor = true;
			// 
			// antEditorTick
			// 
			this.antEditorTick.AllowDrop = true;
			resources.ApplyResources(this.antEditorTick, "antEditorTick");
			this.antEditorTick.Name = "antEditorTick";
			this.antEditorTick.Tag = "13";
			// 
			// txtCodePreview
			// 
			resources.ApplyResources(this.txtCodePreview, "txtCodePreview");
			this.txtCodePreview.Name = "txtCodePreview";
			this.txtCodePreview.ReadOnly = true;
			// 
			// menuStrip1
			// 
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.Items.AddRange(new ToolStripItem[] {
				this.dateiToolStripMenuItem,
				this.bearbeitenToolStripMenuItem,
				this.ansichtToolStripMenuItem,
				this.ausführenToolStripMenuItem,
				this.hilfeToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// dateiToolStripMenuItem
			// 
			resources.ApplyResources(this.dateiToolStripMenuItem, "dateiToolStripMenuItem");
			this.dateiToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.neuToolStripMenuItem,
				this.öffnenToolStripMenuItem,
				this.toolStripSeparator2,
				this.speichernToolStripMenuItem,
				this.speichernUnterToolStripMenuItem,
				this.quelToolStripMenuItem,
				this.toolStripSeparator3,
				this.beendenToolStripMenuItem});
			this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
			// 
			// neuToolStripMenuItem
			// 
			resources.ApplyResources(this.neuToolStripMenuItem, "neuToolStripMenuItem");
			this.neuToolStripMenuItem.Name = "neuToolStripMenuItem";
			this.neuToolStripMenuItem.Click += new EventHandler(this.tbNew_Click);
			// 
			// öffnenToolStripMenuItem
			// 
			resources.ApplyResources(this.öffnenToolStripMenuItem, "öffnenToolStripMenuItem");
			this.öffnenToolStripMenuItem.Name = "öffnenToolStripMenuItem";
			this.öffnenToolStripMenuItem.Click += new EventHandler(this.tbOpen_Click);
			// 
			// toolStripSeparator2
			// 
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// speichernToolStripMenuItem
			// 
			resources.ApplyResources(this.speichernToolStripMenuItem, "speichernToolStripMenuItem");
			this.speichernToolStripMenuItem.Name = "speichernToolStripMenuItem";
			this.speichernToolStripMenuItem.Click += new EventHandler(this.tbSave_Click);
			// 
			// speichernUnterToolStripMenuItem
			// 
			resources.ApplyResources(this.speichernUnterToolStripMenuItem, "speichernUnterToolStripMenuItem");
			this.speichernUnterToolStripMenuItem.Name = "speichernUnterToolStripMenuItem";
			this.speichernUnterToolStripMenuItem.Click += new EventHandler(this.speichernUnterToolStripMenuItem_Click);
			// 
			// quelToolStripMenuItem
			// 
			resources.ApplyResources(this.quelToolStripMenuItem, "quelToolStripMenuItem");
			this.quelToolStripMenuItem.Name = "quelToolStripMenuItem";
			this.quelToolStripMenuItem.Click += new EventHandler(this.quelToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// beendenToolStripMenuItem
			// 
			resources.ApplyResources(this.beendenToolStripMenuItem, "beendenToolStripMenuItem");
			this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
			this.beendenToolStripMenuItem.Click += new EventHandler(this.beendenToolStripMenuItem_Click);
			// 
			// bearbeitenToolStripMenuItem
			// 
			resources.ApplyResources(this.bearbeitenToolStripMenuItem, "bearbeitenToolStripMenuItem");
			this.bearbeitenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.markiertenFunktionsblockLöschenToolStripMenuItem});
			this.bearbeitenToolStripMenuItem.Name = "bearbeitenToolStripMenuItem";
			// 
			// markiertenFunktionsblockLöschenToolStripMenuItem
			// 
			resources.ApplyResources(this.markiertenFunktionsblockLöschenToolStripMenuItem, "markiertenFunktionsblockLöschenToolStripMenuItem");
			this.markiertenFunktionsblockLöschenToolStripMenuItem.Name = "markiertenFunktionsblockLöschenToolStripMenuItem";
			this.markiertenFunktionsblockLöschenToolStripMenuItem.Click += new EventHandler(this.toolButton_Click);
			// 
			// ansichtToolStripMenuItem
			// 
			resources.ApplyResources(this.ansichtToolStripMenuItem, "ansichtToolStripMenuItem");
			this.ansichtToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.codevorschauEinausblendenToolStripMenuItem});
			this.ansichtToolStripMenuItem.Name = "ansichtToolStripMenuItem";
			// 
			// codevorschauEinausblendenToolStripMenuItem
			// 
			resources.ApplyResources(this.codevorschauEinausblendenToolStripMenuItem, "codevorschauEinausblendenToolStripMenuItem");
			this.codevorschauEinausblendenToolStripMenuItem.Name = "codevorschauEinausblendenToolStripMenuItem";
			this.codevorschauEinausblendenToolStripMenuItem.Click += new EventHandler(this.codevorschauEinausblendenToolStripMenuItem_Click);
			// 
			// ausführenToolStripMenuItem
			// 
			resources.ApplyResources(this.ausführenToolStripMenuItem, "ausführenToolStripMenuItem");
			this.ausführenToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.elvoRiaProgrammAusführenToolStripMenuItem,
				this.inVisualStudioÖffnenToolStripMenuItem,
				this.quelltextAnzeigenToolStripMenuItem});
			this.ausführenToolStripMenuItem.Name = "ausführenToolStripMenuItem";
			// 
			// elvoRiaProgrammAusführenToolStripMenuItem
			// 
			resources.ApplyResources(this.elvoRiaProgrammAusführenToolStripMenuItem, "elvoRiaProgrammAusführenToolStripMenuItem");
			this.elvoRiaProgrammAusführenToolStripMenuItem.Name = "elvoRiaProgrammAusführenToolStripMenuItem";
			this.elvoRiaProgrammAusführenToolStripMenuItem.Click += new EventHandler(this.toolButtonRun_Click);
			// 
			// inVisualStudioÖffnenToolStripMenuItem
			// 
			resources.ApplyResources(this.inVisualStudioÖffnenToolStripMenuItem, "inVisualStudioÖffnenToolStripMenuItem");
			this.inVisualStudioÖffnenToolStripMenuItem.Name = "inVisualStudioÖffnenToolStripMenuItem";
			this.inVisualStudioÖffnenToolStripMenuItem.Click += new EventHandler(this.inVisualStudioÖffnenToolStripMenuItem_Click);
			// 
			// quelltextAnzeigenToolStripMenuItem
			// 
			resources.ApplyResources(this.quelltextAnzeigenToolStripMenuItem, "quelltextAnzeigenToolStripMenuItem");
			this.quelltextAnzeigenToolStripMenuItem.Name = "quelltextAnzeigenToolStripMenuItem";
			this.quelltextAnzeigenToolStripMenuItem.Click += new EventHandler(this.quelltextAnzeigenToolStripMenuItem_Click);
			// 
			// hilfeToolStripMenuItem
			// 
			resources.ApplyResources(this.hilfeToolStripMenuItem, "hilfeToolStripMenuItem");
			this.hilfeToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				this.menuHelp,
				this.infoToolStripMenuItem});
			this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
			// 
			// menuHelp
			// 
			resources.ApplyResources(this.menuHelp, "menuHelp");
			this.menuHelp.Name = "menuHelp";
			this.menuHelp.Click += new EventHandler(this.hilfeToolStripMenuItem1_Click);
			// 
			// infoToolStripMenuItem
			// 
			resources.ApplyResources(this.infoToolStripMenuItem, "infoToolStripMenuItem");
			this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
			this.infoToolStripMenuItem.Click += new EventHandler(this.infoToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			resources.ApplyResources(this.statusStrip1, "statusStrip1");
			this.statusStrip1.Name = "statusStrip1";
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Items.AddRange(new ToolStripItem[] {
				this.tbNew,
				this.tbOpen,
				this.tbSave,
				this.toolStripSeparator1,
				this.toolButton,
				this.toolStripSeparator5,
				this.toolButtonRun,
				this.toolButtonCode,
				this.toolStripSeparator4,
				this.toolButtonHelp,
				this.button_german,
				this.button_english});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// tbNew
			// 
			resources.ApplyResources(this.tbNew, "tbNew");
			this.tbNew.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbNew.Name = "tbNew";
			this.tbNew.Click += new EventHandler(this.tbNew_Click);
			// 
			// tbOpen
			// 
			resources.ApplyResources(this.tbOpen, "tbOpen");
			this.tbOpen.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbOpen.Name = "tbOpen";
			this.tbOpen.Click += new EventHandler(this.tbOpen_Click);
			// 
			// tbSave
			// 
			resources.ApplyResources(this.tbSave, "tbSave");
			this.tbSave.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.tbSave.Name = "tbSave";
			this.tbSave.Click += new EventHandler(this.tbSave_Click);
			// 
			// toolStripSeparator1
			// 
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// toolButton
			// 
			resources.ApplyResources(this.toolButton, "toolButton");
			this.toolButton.Name = "toolButton";
			this.toolButton.Click += new EventHandler(this.toolButton_Click);
			// 
			// toolStripSeparator5
			// 
			resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
			this.toolStripSeparator5.Name = "toolStripSeparator5";
			// 
			// toolButtonRun
			// 
			resources.ApplyResources(this.toolButtonRun, "toolButtonRun");
			this.toolButtonRun.Name = "toolButtonRun";
			this.toolButtonRun.Click += new EventHandler(this.toolButtonRun_Click);
			// 
			// toolButtonCode
			// 
			resources.ApplyResources(this.toolButtonCode, "toolButtonCode");
			this.toolButtonCode.Name = "toolButtonCode";
			this.toolButtonCode.Click += new EventHandler(this.toolButtonCode_Click);
			// 
			// toolStripSeparator4
			// 
			resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
			this.toolStripSeparator4.Name = "toolStripSeparator4";
			// 
			// toolButtonHelp
			// 
			resources.ApplyResources(this.toolButtonHelp, "toolButtonHelp");
			this.toolButtonHelp.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.toolButtonHelp.Name = "toolButtonHelp";
			this.toolButtonHelp.Click += new EventHandler(this.toolStripButton1_Click);
			// 
			// button_german
			// 
			resources.ApplyResources(this.button_german, "button_german");
			this.button_german.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.button_german.Name = "button_german";
			this.button_german.Click += new EventHandler(this.button_german_Click);
			// 
			// button_english
			// 
			resources.ApplyResources(this.button_english, "button_english");
			this.button_english.DisplayStyle = ToolStripItemDisplayStyle.Image;
			this.button_english.Name = "button_english";
			this.button_english.Click += new EventHandler(this.button_english_Click);
			// 
			// panelActions
			// 
			resources.ApplyResources(this.panelActions, "panelActions");
			this.panelActions.BorderStyle = BorderStyle.FixedSingle;
			this.panelActions.Controls.Add(this.listFunctions);
			this.panelActions.Name = "panelActions";
			// 
			// listFunctions
			// 
			resources.ApplyResources(this.listFunctions, "listFunctions");
			this.listFunctions.BorderStyle = BorderStyle.FixedSingle;
			this.listFunctions.Items.AddRange(new ListViewItem[] {
				((ListViewItem)(resources.GetObject("listFunctions.Items"))),
				((ListViewItem)(resources.GetObject("listFunctions.Items1"))),
				((ListViewItem)(resources.GetObject("listFunctions.Items2"))),
				((ListViewItem)(resources.GetObject("listFunctions.Items3")))});
			this.listFunctions.LargeImageList = this.imgListFunctions;
			this.listFunctions.Name = "listFunctions";
			this.listFunctions.SmallImageList = this.imgListFunctions;
			this.listFunctions.Sorting = SortOrder.Ascending;
			this.listFunctions.UseCompatibleStateImageBehavior = false;
			this.listFunctions.ItemDrag += new ItemDragEventHandler(this.listFunctions_ItemDrag);
			// 
			// imgListFunctions
			// 
			this.imgListFunctions.ImageStream = ((ImageListStreamer)(resources.GetObject("imgListFunctions.ImageStream")));
			this.imgListFunctions.TransparentColor = Color.Transparent;
			this.imgListFunctions.Images.SetKeyName(0, "GeheZuBau.png");
			this.imgListFunctions.Images.SetKeyName(1, "Bewegung.png");
			this.imgListFunctions.Images.SetKeyName(2, "Nimm.png");
			this.imgListFunctions.Images.SetKeyName(3, "if.png");
			this.imgListFunctions.Images.SetKeyName(4, "GeheZuZiel.png");
			this.imgListFunctions.Images.SetKeyName(5, "GeheWegVonZiel.png");
			this.imgListFunctions.Images.SetKeyName(6, "SprueheMarkierung.png");
			this.imgListFunctions.Images.SetKeyName(7, "BleibStehen.png");
			this.imgListFunctions.Images.SetKeyName(8, "MacheWeiter.png");
			this.imgListFunctions.Images.SetKeyName(9, "LasseNahrungFallen.png");
			this.imgListFunctions.Images.SetKeyName(10, "Start.png");
			this.imgListFunctions.Images.SetKeyName(11, "BewegungMitZiel.png");
			this.imgListFunctions.Images.SetKeyName(12, "GreifeAn.png");
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "elvoria";
			resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
			// 
			// openFileDialog
			// 
			this.openFileDialog.DefaultExt = "elvoria";
			resources.ApplyResources(this.openFileDialog, "openFileDialog");
			// 
			// exportFileDlg
			// 
			resources.ApplyResources(this.exportFileDlg, "exportFileDlg");
			// 
			// timer
			// 
			this.timer.Interval = 1000;
			this.timer.Tick += new EventHandler(this.timer_Tick);
			// 
			// MainWindow
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this.splitContainer1);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.panelActions);
			this.Controls.Add(this.toolStrip1);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.menuStrip1);
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.Name = "MainWindow";
			this.Load += new EventHandler(this.MainWindow_Load);
			this.FormClosing += new FormClosingEventHandler(this.MainWindow_FormClosing);
			this.KeyDown += new KeyEventHandler(this.MainWindow_KeyDown);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			this.splitContainer1.Panel2.PerformLayout();
			this.splitContainer1.ResumeLayout(false);
			this.tabMain.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabFortbewegung.ResumeLayout(false);
			this.tabMovementWait.ResumeLayout(false);
			this.tabPage6.ResumeLayout(false);
			this.tabPage2.ResumeLayout(false);
			this.tabNahrung.ResumeLayout(false);
			this.tabPage7.ResumeLayout(false);
			this.tabPage8.ResumeLayout(false);
			this.tabPage9.ResumeLayout(false);
			this.tabPage10.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabKommunikation.ResumeLayout(false);
			this.tabPage11.ResumeLayout(false);
			this.tabPage12.ResumeLayout(false);
			this.tabPageSiehtVerbuendeten.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			this.tabKampf.ResumeLayout(false);
			this.tabPage13.ResumeLayout(false);
			this.tabPage14.ResumeLayout(false);
			this.tabPage16.ResumeLayout(false);
			this.tabPage17.ResumeLayout(false);
			this.tabPage15.ResumeLayout(false);
			this.tabSonstiges.ResumeLayout(false);
			this.tabPage18.ResumeLayout(false);
			this.tabPage19.ResumeLayout(false);
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panelActions.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion
	}
}
