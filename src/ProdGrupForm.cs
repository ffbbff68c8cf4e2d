/*
 * Runs the product group maintenance screen: a docked tree view on the left and a main dock
 * holding group, plant and entity GL control sheets. Toolbar actions (save, new, delete, undo,
 * search, refresh, clear) are passed to the ProdGrupTransaction given to the constructor. The
 * constructor sets up the tree bindings, the navigation search filter and the grid and detail
 * event handlers. The grid handlers cancel the grid's own row insert and delete and call the
 * transaction instead. SetDisplay calls SetupCombos to link the list and detail combos. OnClickNew
 * depends on findActivePanel filling the shared fields thisPanel and nForm first, and the form
 * will not close while the transaction's Update returns false.
 */
namespace Erp.UI.App.ProdGrupEntry
{
   using System;
   using System.ComponentModel;
   using System.Data;
   using System.Drawing;
   using System.Windows.Forms;
   using Ice.Lib.Framework;
   using Ice.Lib.Searches;
   using Ice.Lib;
   using Ice.Lib.ExtendedProps;
   using Ice.UI.FormFunctions;
   using Ice;
   using Erp.Proxy.BO;
   using Erp.Adapters;
   using Erp;

   public class ProdGrupForm : EpiBaseForm
   {
      /// <summary>
      /// Key of the sheet the user is on. findActivePanel sets it before a new record is created,
      /// and EpiTreeView_EpiNodeChanged overwrites it with the main dock's selected sheet.
      /// </summary>
      string thisPanel = "";
      /// <summary>
      /// Kind of record OnClickNew creates when it is called with an empty string. findActivePanel
      /// sets it to "NewGroup", "NewPlant" or "NewEntityGLC".
      /// </summary>
      string nForm = "";
      
      /// <summary>
      /// Hidden combo that InitializeComponent places in both NavigationTool containers and binds
      /// to ProdGrup.Description. The constructor limits its search to the Description column.
      /// </summary>
      EpiUltraComboPlus navControl;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea2;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
      MainDock mainDock1;
      private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
      private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
      private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarManager;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProdGrupForm_Toolbars_Dock_Area_Left;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProdGrupForm_Toolbars_Dock_Area_Right;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProdGrupForm_Toolbars_Dock_Area_Top;
      private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _ProdGrupForm_Toolbars_Dock_Area_Bottom;
      private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProdGrupFormUnpinnedTabAreaLeft;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProdGrupFormUnpinnedTabAreaRight;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProdGrupFormUnpinnedTabAreaTop;
      private Infragistics.Win.UltraWinDock.UnpinnedTabArea _ProdGrupFormUnpinnedTabAreaBottom;
      private Infragistics.Win.UltraWinDock.AutoHideControl _ProdGrupFormAutoHideControl;
      private EpiTreeViewPanel epiTreeViewPanel1;
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Only the IEpiTransaction constructor assigns this field. Every toolbar override and event
      /// handler below works through it.
      /// </summary>
      ProdGrupTransaction trans;

      [STAThread]
      static void Main() {}

      #region Constructors and Dispose

      /// <summary>
      /// Builds the designer controls only. It assigns no transaction, tree bindings or event
      /// subscriptions.
      /// </summary>
      public ProdGrupForm(Ice.Lib.Framework.Win2WebArgs args) 
      {
         //
         // Required for Windows Form Designer support
         //
         InitializeComponent();
      }

        /// <summary>
        /// InitializeComponent must run first, because every following line uses controls it
        /// creates (mainDock1, baseStatusBar, epiTreeViewPanel1, navControl).
        /// </summary>
        public ProdGrupForm(IEpiTransaction iTrans) :
            base(iTrans)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // A direct cast, so an IEpiTransaction of any other type throws InvalidCastException
            // here, before any handler is wired.
            trans = (ProdGrupTransaction) iTrans;
            // SearchName is taken from the primary adapter only when there is one; otherwise the
            // base form's value stays.
            if (trans.PrimaryAdapter != null)
            {
                SearchName = trans.PrimaryAdapter.PrimarySearchForm;
            }

            // Gives the entity GL control panels the transaction's entityGLCView, with "ProdGrup"
            // as the table name they work under.
            mainDock1.entityGLCDockPanel1.InitEntityGLCPanels(trans.entityGLCView, "ProdGrup", trans);
            // The "sbpStatus" panel is created in InitializeComponent. The transaction writes its
            // status text there.
            trans.StatusPanel = baseStatusBar.Panels["sbpStatus"];

            #region queryContol setup
            //Setup images for the toolbars
            SetupToolbarImages(baseToolbarManager);
            #endregion

            #region DataView EpiTreeView setup

            //Setup the small epiImages for the Tree View
            epiTreeViewPanel1.TreeImages = Ice.Lib.EpiUIImages.SmallEnabledImages;

            
            //Setup a list of EpiTreeBinding objects
            EpiTreeBinding[] epiBindings = new EpiTreeBinding[2];
            // First tree level: one node per product group, captioned by its Description, with no
            // column caption. The node accepts attachments.
            epiBindings[0] = new EpiTreeBinding("ProdGrup.Description", EpiUIImages.IndexOf("TreeViewNode"),false,true);
            epiBindings[0].TakesAttachments = true;
            epiBindings[0].ColumnCaption = false;
            // Second tree level: plant rows captioned by OwnerPlant, grouped under a folder node
            // whose text is the localized "Plants" string.
            epiBindings[1] = new EpiTreeBinding("Plant.OwnerPlant", EpiUIImages.IndexOf("TreeViewLevel1"),false,true);
            epiBindings[1].SetAsFolderNode(EpiString.GetString("Plants"));
            epiBindings[1].TakesAttachments = true;
            epiBindings[1].ColumnCaption = false;

            //Initialize the EpiTreeViewPanel
            epiTreeViewPanel1.EpiTreeView.EpiBinding = "ProdGrup.ProdCode";
            // The array is assigned only after both bindings are fully configured, below a root
            // keyed on ProdGrup.ProdCode.
            epiTreeViewPanel1.EpiTreeView.EpiTreeBindings = epiBindings;   
            epiTreeViewPanel1.AllowDrop = true;            
            epiTreeViewPanel1.HasSingleAttachNode = false; //If true, then only a single attach-node will be showed in case of attachments
            #endregion

            #region QueryControls data binding setup

            #region Set Search CloumnDistinct
            //Restrict the search to the Description column.
            
            navControl.EpiCombo.SetColumnFilter(new string[] { "Description" }); 

            #endregion
               
            #endregion

            #region Event Subscriptions

            #region grid list subscriptions
            // All three grids share list_KeyDown and list_BeforeRowsDeleted. Each grid's
            // BeforeRowInsert handler cancels the grid's own insert and asks the transaction for a
            // new row of that kind.
            mainDock1.groupDock1.listPanel1.ugdProdGrup.BeforeRowInsert +=
                new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(ugdProdGrup_BeforeRowInsert);
            mainDock1.groupDock1.listPanel1.ugdProdGrup.KeyDown += new System.Windows.Forms.KeyEventHandler(list_KeyDown);
            mainDock1.groupDock1.listPanel1.ugdProdGrup.BeforeRowsDeleted +=
                new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(list_BeforeRowsDeleted);

            mainDock1.plantDock1.plantList1.ugdPlant.BeforeRowInsert +=
                new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(ugdPlant_BeforeRowInsert);
            mainDock1.plantDock1.plantList1.ugdPlant.KeyDown += new System.Windows.Forms.KeyEventHandler(list_KeyDown);
            mainDock1.plantDock1.plantList1.ugdPlant.BeforeRowsDeleted +=
                new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(list_BeforeRowsDeleted);
            mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.BeforeRowInsert += new
                Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(grdEntityList_BeforeRowInsert);
            mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.BeforeRowsDeleted += new
                Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(list_BeforeRowsDeleted);
            mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.KeyDown += new System.Windows.Forms.KeyEventHandler(list_KeyDown);
            #endregion

            // Key field check: when ValidateKeyField fails, keyFieldValidating cancels the
            // Validating event, so focus stays in the group code box.
            mainDock1.groupDock1.detailPanel1.txtGroup.Validating += new CancelEventHandler(keyFieldValidating);
            // The lookup button next to the group code opens the search as a dialog.
            mainDock1.groupDock1.detailPanel1.btnProdGrup.Click += new EventHandler(btnProdGrup_Click);

            // Keeps the main dock's visible pane in step with the kind of node chosen in the tree.
            epiTreeViewPanel1.EpiTreeView.EpiNodeChanged += new EpiNodeChanged(EpiTreeView_EpiNodeChanged);


            #endregion

        }

      /// <summary>
      /// Runs from SetDisplay. For each pair, the hidden list-panel combo is linked to its
      /// detail-panel twin with AssociateCombo and then set as the grid column's ValueList, so grid
      /// cells show the same lookup the detail combo uses. The cmbOwnerPlant pair also gets a
      /// retrieve delegate, SetcmbOwnerPlantWhereClause, that narrows its list.
      /// </summary>
      private void SetupCombos()
      {
        // bool.ToString() gives "False", so both person combos get the filter InActive = 'False'.
        mainDock1.groupDock1.detailPanel1.cmbPerson.SearchFilter = 
          "InActive = '" + 
          false.ToString() + 
          "'";
        mainDock1.groupDock1.listPanel1.cmbPerson.SearchFilter = 
          "InActive = '" + 
          false.ToString() + 
          "'";
        mainDock1.groupDock1.listPanel1.cmbPerson.AssociateCombo(mainDock1.groupDock1.detailPanel1.cmbPerson);
        // Grid columns are found by key in band 0. The same key-to-combo pattern repeats for
        // Plant, JobCompletionCode, JobClosingCode, TerritoryID and, further down, RACode.
        mainDock1.groupDock1.listPanel1.ugdProdGrup.DisplayLayout.Bands[0].Columns["PersonID"].ValueList =
            mainDock1.groupDock1.listPanel1.cmbPerson;
        // The list-panel combo serves only as the grid's value list, so it is never shown itself.
        mainDock1.groupDock1.listPanel1.cmbPerson.Visible = false;
        mainDock1.groupDock1.listPanel1.cmbPlant.AssociateCombo(mainDock1.groupDock1.detailPanel1.cmbPlant);
        mainDock1.groupDock1.listPanel1.ugdProdGrup.DisplayLayout.Bands[0].Columns["Plant"].ValueList =
            mainDock1.groupDock1.listPanel1.cmbPlant;
        mainDock1.groupDock1.listPanel1.cmbPlant.Visible = false;
        mainDock1.groupDock1.listPanel1.cmbCompletion.AssociateCombo(mainDock1.groupDock1.detailPanel1.cmbCompletion);
        mainDock1.groupDock1.listPanel1.ugdProdGrup.DisplayLayout.Bands[0].Columns["JobCompletionCode"].ValueList =
            mainDock1.groupDock1.listPanel1.cmbCompletion;
        mainDock1.groupDock1.listPanel1.cmbCompletion.Visible = false;
        mainDock1.groupDock1.listPanel1.cmbClosing.AssociateCombo(mainDock1.groupDock1.detailPanel1.cmbClosing);
        mainDock1.groupDock1.listPanel1.ugdProdGrup.DisplayLayout.Bands[0].Columns["JobClosingCode"].ValueList =
            mainDock1.groupDock1.listPanel1.cmbClosing;
        mainDock1.groupDock1.listPanel1.cmbClosing.Visible = false;
        mainDock1.groupDock1.listPanel1.cmbTerritory.AssociateCombo(mainDock1.groupDock1.detailPanel1.cmbTerritory);
        mainDock1.groupDock1.listPanel1.ugdProdGrup.DisplayLayout.Bands[0].Columns["TerritoryID"].ValueList =
            mainDock1.groupDock1.listPanel1.cmbTerritory;
        mainDock1.groupDock1.listPanel1.cmbTerritory.Visible = false;

        //Plant List
        mainDock1.plantDock1.plantList1.cmbClosingPlant.AssociateCombo(mainDock1.plantDock1.plantDetail1.cmbClosingPlant);
        // Plant grid pairs: JobClosingCode, JobCompletionCode, OwnerPlant, SupplyPlant and Planner
        // each get the same link, value-list and hide steps.
        mainDock1.plantDock1.plantList1.ugdPlant.DisplayLayout.Bands[0].Columns["JobClosingCode"].ValueList =
            mainDock1.plantDock1.plantList1.cmbClosingPlant;
        mainDock1.plantDock1.plantList1.cmbClosingPlant.Visible = false;
        mainDock1.plantDock1.plantList1.cmbCompletionPlant.AssociateCombo(mainDock1.plantDock1.plantDetail1.cmbCompletionPlant);
        mainDock1.plantDock1.plantList1.ugdPlant.DisplayLayout.Bands[0].Columns["JobCompletionCode"].ValueList =
            mainDock1.plantDock1.plantList1.cmbCompletionPlant;
        mainDock1.plantDock1.plantList1.cmbCompletionPlant.Visible = false;
        // After this pair is linked, the detail owner-plant combo gets a BeforeOnDemandRetrieve
        // delegate so its filter is rebuilt each time it fetches data.
        mainDock1.plantDock1.plantList1.cmbOwnerPlant.AssociateCombo(mainDock1.plantDock1.plantDetail1.cmbOwnerPlant);
        mainDock1.plantDock1.plantList1.ugdPlant.DisplayLayout.Bands[0].Columns["OwnerPlant"].ValueList =
            mainDock1.plantDock1.plantList1.cmbOwnerPlant;
        mainDock1.plantDock1.plantList1.cmbOwnerPlant.Visible = false;
        //Setup Where Clause
        mainDock1.plantDock1.plantDetail1.cmbOwnerPlant.BeforeOnDemandRetrieveDelegate = new 
            EpiUltraCombo.BeforeOnDemandRetrieve(SetcmbOwnerPlantWhereClause);
        mainDock1.plantDock1.plantList1.cmbSupplyPlantList.AssociateCombo(mainDock1.plantDock1.plantDetail1.cmbSupplyPlant);
        mainDock1.plantDock1.plantList1.ugdPlant.DisplayLayout.Bands[0].Columns["SupplyPlant"].ValueList =
            mainDock1.plantDock1.plantList1.cmbSupplyPlantList;
        mainDock1.plantDock1.plantList1.cmbSupplyPlantList.Visible = false;
        mainDock1.plantDock1.plantList1.cmbPlannerList.AssociateCombo(mainDock1.plantDock1.plantDetail1.cmbPlanner);
        mainDock1.plantDock1.plantList1.cmbPlannerList.Visible = false;
        mainDock1.plantDock1.plantList1.ugdPlant.DisplayLayout.Bands[0].Columns["Planner"].ValueList =
            mainDock1.plantDock1.plantList1.cmbPlannerList;
        //Group List
        mainDock1.groupDock1.listPanel1.cmbRACodeCombo1.AssociateCombo(mainDock1.groupDock1.detailPanel1.cmbRACodeCombo1);
        mainDock1.groupDock1.listPanel1.ugdProdGrup.DisplayLayout.Bands[0].Columns["RACode"].ValueList =
            mainDock1.groupDock1.listPanel1.cmbRACodeCombo1;
        mainDock1.groupDock1.listPanel1.cmbRACodeCombo1.Visible = false;
      }

      /// <summary>
      /// Removing a handler with a new delegate instance works because delegates compare equal when
      /// their target and method match. Two try blocks are used so that a failure in the first
      /// still lets the second run. Each failure shows the localized EventDeregError text followed
      /// by the form's Name.
      /// </summary>
      protected override void Dispose( bool disposing )
      {
         if( disposing )
         {
            #region remove event subscriptions
            
            try
            {
               mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(list_BeforeRowsDeleted);
               mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.KeyDown -= new System.Windows.Forms.KeyEventHandler(list_KeyDown);
               mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(grdEntityList_BeforeRowInsert);
               
               mainDock1.plantDock1.plantList1.ugdPlant.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.ugdPlant_BeforeRowInsert);
               mainDock1.groupDock1.listPanel1.ugdProdGrup.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(list_BeforeRowsDeleted);
               mainDock1.plantDock1.plantList1.ugdPlant.BeforeRowsDeleted -= new Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventHandler(list_BeforeRowsDeleted);
               epiTreeViewPanel1.EpiTreeView.EpiNodeChanged -= new EpiNodeChanged(EpiTreeView_EpiNodeChanged);
               
            }
            catch (System.Exception)
            {
               EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
            }
            
            try
            {
               mainDock1.groupDock1.detailPanel1.btnProdGrup.Click -= new EventHandler(this.btnProdGrup_Click);
               mainDock1.groupDock1.detailPanel1.txtGroup.Validating -= new CancelEventHandler(this.keyFieldValidating);
               mainDock1.plantDock1.plantList1.ugdPlant.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.list_KeyDown);
               mainDock1.plantDock1.plantList1.ugdPlant.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.ugdPlant_BeforeRowInsert);
               mainDock1.groupDock1.listPanel1.ugdProdGrup.KeyDown -= new System.Windows.Forms.KeyEventHandler(this.list_KeyDown);
               mainDock1.groupDock1.listPanel1.ugdProdGrup.BeforeRowInsert -= new Infragistics.Win.UltraWinGrid.BeforeRowInsertEventHandler(this.ugdProdGrup_BeforeRowInsert);
            }
            catch (System.Exception)
            {
               EpiMessageBox.Show(EpiString.GetString("EventDeregError") + this.Name);
            }
           
            #endregion
            
            // components holds the toolbar and dock managers, which InitializeComponent constructs
            // with it.
            if (components != null)
            {
               components.Dispose();
            }
         }
        // The base dispose runs in both cases, whether disposing is true or false.
        base.Dispose( disposing );
      }
      #endregion

      #region Windows Form Designer generated code


      /// <summary>
      /// Required method for Designer support - do not modify
      /// the contents of this method with the code editor.
      /// </summary>

      private void InitializeComponent()
      {
          this.components = new System.ComponentModel.Container();
          Ice.Lib.Framework.EpiStyleSettings epiStyleSettings1 = new Ice.Lib.Framework.EpiStyleSettings();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProdGrupForm));
          Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
          Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
          Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
          Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel4 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
          Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool1 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool2 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
          Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
          Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
          Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 = new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
          Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
          Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 = new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
          Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
          Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 = new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
          Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
          Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 = new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
          Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
          Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
          Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
          Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 = new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
          Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 = new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 = new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 = new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 = new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
          Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool43 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
          Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool2 = new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool15 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool16 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool17 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
          Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool18 = new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
          Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool44 = new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
          Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedLeft, new System.Guid("4b44becc-0e9a-46e0-8ada-9a89eae44b5a"));
          Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("293f315b-1e45-4a71-a108-23d9aa793ab1"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("4b44becc-0e9a-46e0-8ada-9a89eae44b5a"), -1);
          Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane2 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("4f06d5c3-89d2-42f9-bf19-b679de35537a"));
          Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("e8e08e43-eb69-4a63-91ce-7ce0ba1cc545"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("4f06d5c3-89d2-42f9-bf19-b679de35537a"), -1);
          this.navControl = new Ice.Lib.Framework.EpiUltraComboPlus();
          this.epiTreeViewPanel1 = new Ice.Lib.Framework.EpiTreeViewPanel();
          this.mainDock1 = new Erp.UI.App.ProdGrupEntry.MainDock();
          this.baseStatusBar = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
          this.baseToolbarManager = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
          this._ProdGrupForm_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
          this._ProdGrupForm_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
          this._ProdGrupForm_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
          this.baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
          this._ProdGrupFormUnpinnedTabAreaLeft = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
          this._ProdGrupFormUnpinnedTabAreaRight = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
          this._ProdGrupFormUnpinnedTabAreaTop = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
          this._ProdGrupFormUnpinnedTabAreaBottom = new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
          this._ProdGrupFormAutoHideControl = new Infragistics.Win.UltraWinDock.AutoHideControl();
          this.windowDockingArea2 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
          this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
          this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
          this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
          ((System.ComponentModel.ISupportInitialize)(this.baseToolbarManager)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
          this.windowDockingArea2.SuspendLayout();
          this.dockableWindow2.SuspendLayout();
          this.windowDockingArea1.SuspendLayout();
          this.dockableWindow1.SuspendLayout();
          this.SuspendLayout();
          // 
          // navControl
          // 
          this.navControl.ChangesRows = true;
          this.navControl.EpiBinding = "ProdGrup.Description";
          this.navControl.EpiGuid = "fb9d0920-04f5-404d-93fe-08d795f38020";
          epiStyleSettings1.ApplyToChildren = true;
          epiStyleSettings1.StyleSetCategory = "EpiUltraComboPlus";
          this.navControl.EpiStyleSettings = epiStyleSettings1;
          this.navControl.Location = new System.Drawing.Point(360, 448);
          this.navControl.Name = "navControl";
          this.navControl.Size = new System.Drawing.Size(250, 24);
          this.navControl.TabIndex = 31;
          this.navControl.TabStop = false;
          this.navControl.Visible = false;
          // 
          // epiTreeViewPanel1
          // 
          this.epiTreeViewPanel1.EpiGuid = "e0b6dee8-d22c-4557-8fb2-42edd1d8db6a";
          this.epiTreeViewPanel1.EpiTreeBindings = null;
          this.epiTreeViewPanel1.HasSingleAttachNode = false;
          this.epiTreeViewPanel1.Location = new System.Drawing.Point(0, 18);
          this.epiTreeViewPanel1.Name = "epiTreeViewPanel1";
          resources.ApplyResources(this.epiTreeViewPanel1, "epiTreeViewPanel1");
          this.epiTreeViewPanel1.Size = new System.Drawing.Size(162, 447);
          this.epiTreeViewPanel1.TabIndex = 0;
          this.epiTreeViewPanel1.TabStop = false;
          // 
          // mainDock1
          // 
          this.mainDock1.AutoScroll = true;
          this.mainDock1.EpiGuid = "528cb3a7-29c2-4366-805c-b603a45d417a";
          this.mainDock1.EpiSelectedSheet = "group";
          this.mainDock1.Location = new System.Drawing.Point(0, 18);
          this.mainDock1.Name = "mainDock1";
          this.mainDock1.Size = new System.Drawing.Size(600, 439);
          this.mainDock1.TabIndex = 43;
          // 
          // baseStatusBar
          // 
          this.baseStatusBar.Location = new System.Drawing.Point(0, 522);
          this.baseStatusBar.Name = "baseStatusBar";
          ultraStatusPanel1.Key = "sbpStatus";
          ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
          resources.ApplyResources(ultraStatusPanel1, "ultraStatusPanel1");
          ultraStatusPanel2.Key = "sbpCompany";
          ultraStatusPanel2.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
          resources.ApplyResources(ultraStatusPanel2, "ultraStatusPanel2");
          resources.ApplyResources(ultraStatusPanel3, "ultraStatusPanel3");
          ultraStatusPanel3.Key = "sbpDate";
          ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
          ultraStatusPanel3.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
          resources.ApplyResources(ultraStatusPanel4, "ultraStatusPanel4");
          ultraStatusPanel4.Key = "sbpTime";
          ultraStatusPanel4.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
          ultraStatusPanel4.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
          this.baseStatusBar.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3,
            ultraStatusPanel4});
          this.baseStatusBar.Size = new System.Drawing.Size(767, 24);
          this.baseStatusBar.TabIndex = 0;
          resources.ApplyResources(this.baseStatusBar, "baseStatusBar");
          // 
          // baseToolbarManager
          // 
          this.baseToolbarManager.DesignerFlags = 1;
          this.baseToolbarManager.DockWithinContainer = this;
          this.baseToolbarManager.ShowFullMenusDelay = 500;
          ultraToolbar1.DockedColumn = 0;
          ultraToolbar1.DockedRow = 0;
          resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
          ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool1,
            popupMenuTool2,
            popupMenuTool3,
            popupMenuTool4,
            popupMenuTool5,
            popupMenuTool6,
            popupMenuTool7});
          ultraToolbar2.DockedColumn = 0;
          ultraToolbar2.DockedRow = 1;
          ultraToolbar2.FloatingSize = new System.Drawing.Size(210, 22);
          resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
          buttonTool4.InstanceProps.IsFirstInGroup = true;
          buttonTool6.InstanceProps.IsFirstInGroup = true;
          ultraToolbar2.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            popupMenuTool8,
            buttonTool2,
            popupMenuTool9,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9});
          ultraToolbar3.DockedColumn = 1;
          ultraToolbar3.DockedRow = 1;
          resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
          controlContainerTool1.Control = this.navControl;
          ultraToolbar3.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool10,
            controlContainerTool1});
          this.baseToolbarManager.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1,
            ultraToolbar2,
            ultraToolbar3});
          popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool10.SharedProps.Caption = resources.GetString("resource.Caption");
          popupMenuTool10.SharedProps.Category = resources.GetString("resource.Category");
          popupMenuTool10.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16});
          popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool11.SharedProps.Caption = resources.GetString("resource.Caption1");
          popupMenuTool11.SharedProps.Category = resources.GetString("resource.Category1");
          popupMenuTool11.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
          popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool12.SharedProps.Caption = resources.GetString("resource.Caption2");
          popupMenuTool12.SharedProps.Category = resources.GetString("resource.Category2");
          popupMenuTool12.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool21});
          appearance1.Image = 0;
          buttonTool22.SharedProps.AppearancesLarge.Appearance = appearance1;
          appearance2.Image = 0;
          buttonTool22.SharedProps.AppearancesSmall.Appearance = appearance2;
          buttonTool22.SharedProps.Caption = resources.GetString("resource.Caption3");
          buttonTool22.SharedProps.Category = resources.GetString("resource.Category3");
          appearance3.Image = 2;
          buttonTool23.SharedProps.AppearancesLarge.Appearance = appearance3;
          appearance4.Image = 2;
          buttonTool23.SharedProps.AppearancesSmall.Appearance = appearance4;
          buttonTool23.SharedProps.Caption = resources.GetString("resource.Caption4");
          buttonTool23.SharedProps.Category = resources.GetString("resource.Category4");
          appearance5.Image = 3;
          buttonTool24.SharedProps.AppearancesLarge.Appearance = appearance5;
          appearance6.Image = 3;
          buttonTool24.SharedProps.AppearancesSmall.Appearance = appearance6;
          buttonTool24.SharedProps.Caption = resources.GetString("resource.Caption5");
          buttonTool24.SharedProps.Category = resources.GetString("resource.Category5");
          buttonTool24.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
          buttonTool25.SharedProps.Caption = resources.GetString("resource.Caption6");
          buttonTool25.SharedProps.Category = resources.GetString("resource.Category6");
          appearance7.Image = 4;
          buttonTool26.SharedProps.AppearancesLarge.Appearance = appearance7;
          appearance8.Image = 4;
          buttonTool26.SharedProps.AppearancesSmall.Appearance = appearance8;
          buttonTool26.SharedProps.Caption = resources.GetString("resource.Caption7");
          buttonTool26.SharedProps.Category = resources.GetString("resource.Category7");
          buttonTool26.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
          appearance9.Image = 5;
          buttonTool27.SharedProps.AppearancesLarge.Appearance = appearance9;
          appearance10.Image = 5;
          buttonTool27.SharedProps.AppearancesSmall.Appearance = appearance10;
          buttonTool27.SharedProps.Caption = resources.GetString("resource.Caption8");
          buttonTool27.SharedProps.Category = resources.GetString("resource.Category8");
          buttonTool27.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
          appearance11.Image = 6;
          buttonTool28.SharedProps.AppearancesLarge.Appearance = appearance11;
          appearance12.Image = 6;
          buttonTool28.SharedProps.AppearancesSmall.Appearance = appearance12;
          buttonTool28.SharedProps.Caption = resources.GetString("resource.Caption9");
          buttonTool28.SharedProps.Category = resources.GetString("resource.Category9");
          buttonTool28.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
          buttonTool29.SharedProps.Caption = resources.GetString("resource.Caption10");
          buttonTool29.SharedProps.Category = resources.GetString("resource.Category10");
          appearance13.Image = 8;
          buttonTool30.SharedProps.AppearancesLarge.Appearance = appearance13;
          appearance14.Image = 8;
          buttonTool30.SharedProps.AppearancesSmall.Appearance = appearance14;
          buttonTool30.SharedProps.Caption = resources.GetString("resource.Caption11");
          buttonTool30.SharedProps.Category = resources.GetString("resource.Category11");
          appearance15.Image = 7;
          buttonTool31.SharedProps.AppearancesLarge.Appearance = appearance15;
          appearance16.Image = 7;
          buttonTool31.SharedProps.AppearancesSmall.Appearance = appearance16;
          buttonTool31.SharedProps.Caption = resources.GetString("resource.Caption12");
          buttonTool31.SharedProps.Category = resources.GetString("resource.Category12");
          buttonTool31.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
          popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool13.SharedProps.Caption = resources.GetString("resource.Caption13");
          popupMenuTool13.SharedProps.Category = resources.GetString("resource.Category13");
          stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
          popupMenuTool13.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            stateButtonTool1,
            buttonTool32,
            buttonTool33,
            buttonTool34,
            buttonTool35,
            buttonTool36});
          buttonTool37.SharedProps.Caption = resources.GetString("resource.Caption14");
          buttonTool37.SharedProps.Category = resources.GetString("resource.Category14");
          stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.DisplayCheckmark;
          stateButtonTool2.SharedProps.Caption = resources.GetString("resource.Caption15");
          stateButtonTool2.SharedProps.Category = resources.GetString("resource.Category15");
          buttonTool38.SharedProps.Caption = resources.GetString("resource.Caption16");
          buttonTool38.SharedProps.Category = resources.GetString("resource.Category16");
          buttonTool39.SharedProps.Caption = resources.GetString("resource.Caption17");
          buttonTool40.SharedProps.Caption = resources.GetString("resource.Caption18");
          buttonTool41.SharedProps.Caption = resources.GetString("resource.Caption19");
          appearance18.Image = ((object)(resources.GetObject("appearance17.Image")));
          buttonTool42.SharedProps.AppearancesSmall.Appearance = appearance18;
          buttonTool42.SharedProps.Caption = resources.GetString("resource.Caption20");
          buttonTool42.SharedProps.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
          buttonTool43.SharedProps.Caption = resources.GetString("resource.Caption21");
          popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
          controlContainerTool2.Control = this.navControl;
          controlContainerTool2.SharedProps.Caption = resources.GetString("resource.Caption22");
          popupMenuTool15.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool15.SharedProps.Caption = resources.GetString("resource.Caption23");
          popupMenuTool15.SharedProps.Category = resources.GetString("resource.Category17");
          popupMenuTool15.SharedProps.Visible = false;
          popupMenuTool16.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool16.SharedProps.Caption = resources.GetString("resource.Caption24");
          popupMenuTool16.SharedProps.Category = resources.GetString("resource.Category18");
          popupMenuTool16.SharedProps.Visible = false;
          popupMenuTool17.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Standard;
          popupMenuTool17.SharedProps.Caption = resources.GetString("resource.Caption25");
          popupMenuTool17.SharedProps.Category = resources.GetString("resource.Category19");
          popupMenuTool17.SharedProps.Visible = false;
          popupMenuTool18.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Segmented;
          popupMenuTool18.SharedProps.Visible = false;
          buttonTool44.SharedProps.Caption = resources.GetString("resource.Caption26");
          buttonTool44.SharedProps.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
          this.baseToolbarManager.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            popupMenuTool10,
            popupMenuTool11,
            popupMenuTool12,
            buttonTool22,
            buttonTool23,
            buttonTool24,
            buttonTool25,
            buttonTool26,
            buttonTool27,
            buttonTool28,
            buttonTool29,
            buttonTool30,
            buttonTool31,
            popupMenuTool13,
            buttonTool37,
            stateButtonTool2,
            buttonTool38,
            buttonTool39,
            buttonTool40,
            buttonTool41,
            buttonTool42,
            buttonTool43,
            popupMenuTool14,
            controlContainerTool2,
            popupMenuTool15,
            popupMenuTool16,
            popupMenuTool17,
            popupMenuTool18,
            buttonTool44});
          // 
          // _ProdGrupForm_Toolbars_Dock_Area_Left
          // 
          this._ProdGrupForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
          this._ProdGrupForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
          this._ProdGrupForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
          this._ProdGrupForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
          this._ProdGrupForm_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 55);
          this._ProdGrupForm_Toolbars_Dock_Area_Left.Name = "_ProdGrupForm_Toolbars_Dock_Area_Left";
          this._ProdGrupForm_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 467);
          this._ProdGrupForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarManager;
          // 
          // _ProdGrupForm_Toolbars_Dock_Area_Right
          // 
          this._ProdGrupForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
          this._ProdGrupForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
          this._ProdGrupForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
          this._ProdGrupForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
          this._ProdGrupForm_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(767, 55);
          this._ProdGrupForm_Toolbars_Dock_Area_Right.Name = "_ProdGrupForm_Toolbars_Dock_Area_Right";
          this._ProdGrupForm_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 467);
          this._ProdGrupForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarManager;
          // 
          // _ProdGrupForm_Toolbars_Dock_Area_Top
          // 
          this._ProdGrupForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
          this._ProdGrupForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
          this._ProdGrupForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
          this._ProdGrupForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
          this._ProdGrupForm_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
          this._ProdGrupForm_Toolbars_Dock_Area_Top.Name = "_ProdGrupForm_Toolbars_Dock_Area_Top";
          this._ProdGrupForm_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(767, 55);
          this._ProdGrupForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarManager;
          // 
          // _ProdGrupForm_Toolbars_Dock_Area_Bottom
          // 
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 522);
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.Name = "_ProdGrupForm_Toolbars_Dock_Area_Bottom";
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(767, 0);
          this._ProdGrupForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarManager;
          // 
          // baseDockManager
          // 
          this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
          dockAreaPane1.DockedBefore = new System.Guid("4f06d5c3-89d2-42f9-bf19-b679de35537a");
          dockableControlPane1.Control = this.epiTreeViewPanel1;
          dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(200, 64, 150, 150);
          dockableControlPane1.Size = new System.Drawing.Size(100, 100);
          resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
          dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1});
          dockAreaPane1.Size = new System.Drawing.Size(162, 465);
          dockAreaPane2.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
          dockableControlPane2.Control = this.mainDock1;
          dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(304, 128, 550, 416);
          dockableControlPane2.Size = new System.Drawing.Size(600, 457);
          resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
          dockAreaPane2.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane2});
          dockAreaPane2.Size = new System.Drawing.Size(600, 457);
          this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1,
            dockAreaPane2});
          this.baseDockManager.HostControl = this;
          this.baseDockManager.ShowCloseButton = false;
          // 
          // _ProdGrupFormUnpinnedTabAreaLeft
          // 
          this._ProdGrupFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
          this._ProdGrupFormUnpinnedTabAreaLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this._ProdGrupFormUnpinnedTabAreaLeft.Location = new System.Drawing.Point(0, 55);
          this._ProdGrupFormUnpinnedTabAreaLeft.Name = "_ProdGrupFormUnpinnedTabAreaLeft";
          this._ProdGrupFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
          this._ProdGrupFormUnpinnedTabAreaLeft.Size = new System.Drawing.Size(0, 467);
          this._ProdGrupFormUnpinnedTabAreaLeft.TabIndex = 6;
          // 
          // _ProdGrupFormUnpinnedTabAreaRight
          // 
          this._ProdGrupFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
          this._ProdGrupFormUnpinnedTabAreaRight.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this._ProdGrupFormUnpinnedTabAreaRight.Location = new System.Drawing.Point(767, 55);
          this._ProdGrupFormUnpinnedTabAreaRight.Name = "_ProdGrupFormUnpinnedTabAreaRight";
          this._ProdGrupFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
          this._ProdGrupFormUnpinnedTabAreaRight.Size = new System.Drawing.Size(0, 467);
          this._ProdGrupFormUnpinnedTabAreaRight.TabIndex = 7;
          // 
          // _ProdGrupFormUnpinnedTabAreaTop
          // 
          this._ProdGrupFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
          this._ProdGrupFormUnpinnedTabAreaTop.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this._ProdGrupFormUnpinnedTabAreaTop.Location = new System.Drawing.Point(0, 55);
          this._ProdGrupFormUnpinnedTabAreaTop.Name = "_ProdGrupFormUnpinnedTabAreaTop";
          this._ProdGrupFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
          this._ProdGrupFormUnpinnedTabAreaTop.Size = new System.Drawing.Size(767, 0);
          this._ProdGrupFormUnpinnedTabAreaTop.TabIndex = 8;
          // 
          // _ProdGrupFormUnpinnedTabAreaBottom
          // 
          this._ProdGrupFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
          this._ProdGrupFormUnpinnedTabAreaBottom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this._ProdGrupFormUnpinnedTabAreaBottom.Location = new System.Drawing.Point(0, 522);
          this._ProdGrupFormUnpinnedTabAreaBottom.Name = "_ProdGrupFormUnpinnedTabAreaBottom";
          this._ProdGrupFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
          this._ProdGrupFormUnpinnedTabAreaBottom.Size = new System.Drawing.Size(767, 0);
          this._ProdGrupFormUnpinnedTabAreaBottom.TabIndex = 9;
          // 
          // _ProdGrupFormAutoHideControl
          // 
          this._ProdGrupFormAutoHideControl.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this._ProdGrupFormAutoHideControl.Location = new System.Drawing.Point(0, 0);
          this._ProdGrupFormAutoHideControl.Name = "_ProdGrupFormAutoHideControl";
          this._ProdGrupFormAutoHideControl.Owner = this.baseDockManager;
          this._ProdGrupFormAutoHideControl.TabIndex = 10;
          // 
          // windowDockingArea2
          // 
          this.windowDockingArea2.Controls.Add(this.dockableWindow2);
          this.windowDockingArea2.Dock = System.Windows.Forms.DockStyle.Left;
          this.windowDockingArea2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.windowDockingArea2.Location = new System.Drawing.Point(0, 55);
          this.windowDockingArea2.Name = "windowDockingArea2";
          this.windowDockingArea2.Owner = this.baseDockManager;
          this.windowDockingArea2.Size = new System.Drawing.Size(167, 467);
          this.windowDockingArea2.TabIndex = 38;
          // 
          // dockableWindow2
          // 
          this.dockableWindow2.Controls.Add(this.epiTreeViewPanel1);
          this.dockableWindow2.Location = new System.Drawing.Point(0, 0);
          this.dockableWindow2.Name = "dockableWindow2";
          this.dockableWindow2.Owner = this.baseDockManager;
          this.dockableWindow2.Size = new System.Drawing.Size(600, 457);
          this.dockableWindow2.TabIndex = 49;
          // 
          // windowDockingArea1
          // 
          this.windowDockingArea1.Controls.Add(this.dockableWindow1);
          this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
          this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
          this.windowDockingArea1.Location = new System.Drawing.Point(167, 55);
          this.windowDockingArea1.Name = "windowDockingArea1";
          this.windowDockingArea1.Owner = this.baseDockManager;
          this.windowDockingArea1.Size = new System.Drawing.Size(600, 462);
          this.windowDockingArea1.TabIndex = 44;
          // 
          // dockableWindow1
          // 
          this.dockableWindow1.Controls.Add(this.mainDock1);
          this.dockableWindow1.Location = new System.Drawing.Point(0, 0);
          this.dockableWindow1.Name = "dockableWindow1";
          this.dockableWindow1.Owner = this.baseDockManager;
          this.dockableWindow1.Size = new System.Drawing.Size(162, 465);
          this.dockableWindow1.TabIndex = 50;
          // 
          // ProdGrupForm
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.ClientSize = new System.Drawing.Size(767, 546);
          this.Controls.Add(this._ProdGrupFormAutoHideControl);
          this.Controls.Add(this.navControl);
          this.Controls.Add(this.windowDockingArea1);
          this.Controls.Add(this.windowDockingArea2);
          this.Controls.Add(this._ProdGrupFormUnpinnedTabAreaTop);
          this.Controls.Add(this._ProdGrupFormUnpinnedTabAreaBottom);
          this.Controls.Add(this._ProdGrupFormUnpinnedTabAreaLeft);
          this.Controls.Add(this._ProdGrupFormUnpinnedTabAreaRight);
          this.Controls.Add(this._ProdGrupForm_Toolbars_Dock_Area_Left);
          this.Controls.Add(this._ProdGrupForm_Toolbars_Dock_Area_Right);
          this.Controls.Add(this._ProdGrupForm_Toolbars_Dock_Area_Top);
          this.Controls.Add(this._ProdGrupForm_Toolbars_Dock_Area_Bottom);
          this.Controls.Add(this.baseStatusBar);
          this.EpiGuid = "2dcd1674-5e38-4d99-b493-c75747027376";
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.Name = "ProdGrupForm";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          resources.ApplyResources(this, "$this");
          ((System.ComponentModel.ISupportInitialize)(this.baseToolbarManager)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
          this.windowDockingArea2.ResumeLayout(false);
          this.dockableWindow2.ResumeLayout(false);
          this.windowDockingArea1.ResumeLayout(false);
          this.dockableWindow1.ResumeLayout(false);
          this.ResumeLayout(false);

      }
      #endregion
      
      /// <summary>
      /// Update's result is not checked, and any exception from it is caught and dropped, so this
      /// method shows no message of its own.
      /// </summary>
      protected override void OnClickSave()
      {
        try
        {
          trans.Update();
        
        }
        catch
        {
        }

      }

      /// <summary>
      /// findActivePanel runs first. An empty newForm then takes nForm. Example: the user is on the
      /// plantList sheet with three groups loaded, so thisPanel is "plantList" and nForm is
      /// "NewPlant". GetNewPlant runs, and the plant grid enters edit mode on the new row's
      /// OwnerPlant cell.
      /// </summary>
      protected override void OnClickNew(string newForm)
      {
        findActivePanel();
        // EpiTreeView_EpiNodeChanged also assigns thisPanel, so the focus branches below use this
        // local copy of the sheet found just now.
        string thisPanelTemp = thisPanel;
        if (newForm == "") { newForm = nForm; }
      	switch (newForm)
        {
            // After GetNew, focus depends on the sheet. On detail it goes to the key box. On list
            // it goes to the ProdCode cell in edit mode. Otherwise the group dock switches to its
            // detail sheet and focuses the key box.
            case "NewGroup":
                try
                {
                    trans.GetNew();
                    if (thisPanelTemp == "detail")
                    {
                        mainDock1.groupDock1.detailPanel1.txtGroup.Focus();
                    }
                    else if (thisPanelTemp == "list")
                    {
                        mainDock1.groupDock1.listPanel1.ugdProdGrup.Focus();
                        // This relies on GetNew having made the new row active. Any exception here
                        // ends in the empty catch, leaving the row created but unfocused.
                        mainDock1.groupDock1.listPanel1.ugdProdGrup.ActiveRow.Cells["ProdCode"].Activate();
                        mainDock1.groupDock1.listPanel1.ugdProdGrup.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                    }
                    else
                    {
                        mainDock1.groupDock1.EpiSelectedSheet = "detail";
                        mainDock1.groupDock1.detailPanel1.txtGroup.Focus();
                    }
                }
                catch
                {
                }

                break;
            case "NewPlant":
                if (trans.ProdGrupView.dataView.Count > 0) // if there are no product groups, don't do this because the view will not be set
                {
                    try
                    {
                        // The plant-focus branches work like the group ones, but the default goes
                        // straight to the owner-plant combo without switching sheets.
                        trans.GetNewPlant();
                        if (thisPanelTemp == "plantDetail")
                        {
                            mainDock1.plantDock1.plantDetail1.cmbOwnerPlant.Focus();
                        }
                        else if (thisPanelTemp == "plantList")
                        {
                            mainDock1.plantDock1.plantList1.ugdPlant.Focus();
                            mainDock1.plantDock1.plantList1.ugdPlant.ActiveRow.Cells["OwnerPlant"].Activate();
                            mainDock1.plantDock1.plantList1.ugdPlant.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        }
                        else
                        {
                            mainDock1.plantDock1.plantDetail1.cmbOwnerPlant.Focus();
                        }
                    }
                    catch
                    {
                    }

                }
                break;
            // GetNewEntityGLC returns a bool, and focus moves only when it returns true. Unlike
            // NewPlant, this case does not check the product group count before calling it.
            case "NewEntityGLC":
                try
                {
                    if (trans.GetNewEntityGLC())
                    {
                        if (thisPanelTemp == "entityGLCDetail")
                        {
                            mainDock1.entityGLCDockPanel1.entityGLCPanel1.txtGLControlType.Focus();
                        }
                        else if (thisPanelTemp == "entityGLCList")
                        {
                            mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.Focus();
                            mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.ActiveRow.Cells["GLControlType"].Activate();
                            mainDock1.entityGLCDockPanel1.entityGLCListPanel1.grdEntityList.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.EnterEditMode);
                        }
                        else
                        {
                            mainDock1.entityGLCDockPanel1.entityGLCPanel1.txtGLControlType.Focus();
                        }
                    }
                }
                catch
                {
                }
                break;
        }
      }

      /// <summary>
      /// No try block here, so exceptions from Delete reach the base form.
      /// </summary>
      protected override void OnClickDelete()
      {
        trans.Delete();
      }

      protected override void OnClickUndo()
      {
        trans.Undo();
      }

      /// <summary>
      /// Toolbar search always asks for a child data set, whatever mode the options arrived with.
      /// </summary>
      protected override void OnClickSearch(SearchOptions opts)
      {
        opts.DataSetMode = DataSetMode.ChildDataSet;
        trans.InvokeSearch(opts);
      }

      /// <summary>
      /// The base display setup runs before the combos are linked.
      /// </summary>
      protected override void SetDisplay()
      {
        base.SetDisplay();

        SetupCombos();
      }

        private void btnProdGrup_Click(object sender, EventArgs e)
        {
            // Same search as the toolbar, but always opened as a modal dialog.
            SearchOptions opts = new SearchOptions(SearchMode.ShowDialog);
            opts.DataSetMode = DataSetMode.ChildDataSet;
            trans.InvokeSearch(opts);
        }

      #region Event Handlers

        /// <summary>
        /// Only EpiTextBox senders are checked. Any other sender leaves e.Cancel untouched.
        /// </summary>
        private void keyFieldValidating(object sender, CancelEventArgs e)
        {
            if (sender is EpiTextBox)
            {
                Ice.Lib.Framework.EpiTextBox tb = (Ice.Lib.Framework.EpiTextBox)sender;
                e.Cancel = !trans.ValidateKeyField(tb);
            }
        }

      private void ProdGrupView_EpiRowChanged(EpiRowChangedArgs args)
      {
      }
    
	  #endregion
      
      /// <summary>
      /// The grid's own insert is cancelled so it does not add an unbound blank row. The event is
      /// marked as New first, and the row the transaction creates then reaches the grid through
      /// data binding.
      /// </summary>
      void grdEntityList_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
      {
          //Stop the insertion of the row
          e.Cancel = true;
          //An event has fired which now requests a new row
          this.trans.SetCurrentEvent(TransactionEvent.New);
          //Try to make a new entity GL control row
          try
          {
              trans.GetNewEntityGLC();
          }
          catch { } // Could not create a new row.
      }

      /// <summary>
      /// Both change-log groups are registered before base.OnFormLoad runs. EntityGLC names its
      /// view explicitly, while ProdGrup passes only the group name.
      /// </summary>
      protected override void OnFormLoad()
      {
          ChangeLogHelper changeLogHelper = new ChangeLogHelper(this);
          changeLogHelper.AddChangeLogViewGroup("EntityGLC", new EpiDataView[] { trans.entityGLCView });
          changeLogHelper.AddChangeLogViewGroup("ProdGrup");
          base.OnFormLoad();
      }

      /// <summary>
      /// Closing is marked on the transaction before Update. Exceptions from Update are not caught
      /// here.
      /// </summary>
      protected override void OnClosing(CancelEventArgs e)
      {
        trans.SetCurrentEvent(TransactionEvent.Closing);
        if (trans.Update())
        {
          // If unchanged or save was successful, ok to continue
          base.OnClosing(e);
        }
        else
        {
          e.Cancel = true;
        }
      }

      /// <summary>
      /// Runs only when Undo succeeds. It then empties both the ProdGrupData and ProdGrupList
      /// tables, blanks the key box, calls NotifyAll, and puts focus back on the key box for a new
      /// lookup.
      /// </summary>
      protected override void OnClickClear()
      {
        if (trans.Undo())
        {
            trans.thisPROD.ProdGrupData.Clear();
            trans.thisPROD.ProdGrupList.Clear();
            mainDock1.groupDock1.detailPanel1.txtGroup.Text = "";
            trans.NotifyAll();
            mainDock1.groupDock1.detailPanel1.txtGroup.Focus();
        }
      }

      /// <summary>
      /// Maps the active main-dock sheet to a sub-sheet key and a default new-record kind. Example:
      /// key "plantDetail" with no groups loaded gives the plant dock's selected sheet, but nForm
      /// stays "NewGroup", so New adds a group. Any key other than the group and plant ones is read
      /// from the entity GLC dock.
      /// </summary>
      private void findActivePanel()
      {
          thisPanel = FormFunctions.GetActiveSheetKey(mainDock1);
          // "NewGroup" is the fallback whenever no product group rows are loaded.
          nForm = "NewGroup";
          if (thisPanel == "detail" || thisPanel == "list")
          {
              thisPanel = mainDock1.groupDock1.EpiSelectedSheet;
              nForm = "NewGroup";
          }
          else if (thisPanel == "plantDetail" || thisPanel == "plantList")
          {
              thisPanel = mainDock1.plantDock1.EpiSelectedSheet;
              if (trans.ProdGrupView.dataView.Count > 0)
              {
                  nForm = "NewPlant";
              }
          }
          else
          {
              thisPanel = mainDock1.entityGLCDockPanel1.EpiSelectedSheet;
              if (trans.ProdGrupView.dataView.Count > 0)
              {
                  nForm = "NewEntityGLC";
              }
          }
      }

        /// <summary>
        /// When the tree selection belongs to the ProdGrup or Plant view and the main dock is not
        /// already on the matching "group" or "plant" sheet, that pane is activated. Nodes from any
        /// other view leave the panes as they are.
        /// </summary>
        void EpiTreeView_EpiNodeChanged(EpiNodeChangedArgs args)
        {
            //args contains the information you need about your change event
            //e.g. args.CurrentView, args.NewNodeID etc..
            thisPanel = mainDock1.EpiSelectedSheet;
            string view_changed = args.CurrentView.ViewName;
            if (view_changed == "ProdGrup")
            {
                if (thisPanel != "group")
                {
                    mainDock1.baseDockManager.PaneFromControl(mainDock1.groupDock1).Activate(); 
                }
            }
            else if (view_changed == "Plant")
            {
                if (thisPanel != "plant")
                {
                    mainDock1.baseDockManager.PaneFromControl(mainDock1.plantDock1).Activate(); 
                }
            }
        }

        /// <summary>
        /// Any exception from Refresh is caught and dropped without a message.
        /// </summary>
        protected override void OnClickRefresh()
        {
            try
            {
                trans.Refresh();
            }
            catch
            {
            }

        }

        /// <summary>
        /// Same pattern as grdEntityList_BeforeRowInsert, creating a plant row through GetNewPlant.
        /// </summary>
        void ugdPlant_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            this.trans.SetCurrentEvent(TransactionEvent.New);
            try { trans.GetNewPlant(); }
            catch { }
        }

        /// <summary>
        /// Same pattern, creating a product group row through GetNew.
        /// </summary>
        void ugdProdGrup_BeforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            e.Cancel = true;
            this.trans.SetCurrentEvent(TransactionEvent.New);
            try { trans.GetNew(); }
            catch { }
        }

        /// <summary>
        /// Escape in any of the three grids calls trans.Undo, the same call the toolbar Undo makes.
        /// </summary>
        void list_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                trans.Undo();
        }

        /// <summary>
        /// The grid's own delete is cancelled. Delete takes no arguments, so the grid's selected
        /// rows are not passed to it, and the transaction decides what is removed.
        /// </summary>
        void list_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            try { trans.Delete(); }
            catch { }
        }


        /// <summary>
        /// Called before the owner-plant combo fetches its list. If existingOwnerPlant returns
        /// "P1", the filter becomes Plant NOT IN('P1'). If it returns an empty string, the filter
        /// is empty.
        /// </summary>
        private void SetcmbOwnerPlantWhereClause()
        {
            string clause = "";
            string existPlant = trans.existingOwnerPlant();
            if (existPlant != "")
            {
                clause = string.Format("Plant NOT IN('{0}')", existPlant);
            }

            mainDock1.plantDock1.plantDetail1.cmbOwnerPlant.SearchFilter = clause;
        }
      
    }
}
