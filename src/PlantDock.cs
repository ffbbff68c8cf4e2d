/*
 * Lays out one bottom dock area that holds the plant detail panel and the plant list panel as two
 * tabbed panes, with tabs at the bottom and pane captions hidden. The constructor builds this
 * layout, and Dispose frees the components container before the base class disposes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

using Ice.Lib.Framework;
using Infragistics.Win;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Erp.UI.Controls;
using Erp;
using Erp.Proxy.BO;
using DataTable = System.Data.DataTable;

namespace Erp.UI.App.ProdGrupEntry
{
    /// <summary>
    /// Summary description for PlantDock.
    /// </summary>
    public class PlantDock : Ice.Lib.Framework.EpiDockManagerPanel
    {

        #region Vars
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        public PlantList plantList1;
        public PlantDetail plantDetail1;
        private Container components;
        #endregion

        #region Constructor and Dispose
        public PlantDock()
        {
            InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code
        /// <summary>
        /// Both panes join one tab group. Each window's Owner and each pane's Key tie it to
        /// baseDockManager, and BeginInit/EndInit on the manager bracket the whole setup.
        /// </summary>
        private void InitializeComponent()
        {
            DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedBottom, new Guid("e92b0e79-f06f-41c7-ae08-0c37218490ce"));
            DockableControlPane dockableControlPane1 = new DockableControlPane(new Guid("7c347a92-2281-4237-b98d-0329ea0ba31b"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("e92b0e79-f06f-41c7-ae08-0c37218490ce"), -1);
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PlantDock));
            DockableControlPane dockableControlPane2 = new DockableControlPane(new Guid("383908e4-450a-404e-82a5-b52f95214789"), new Guid("00000000-0000-0000-0000-000000000000"), -1, new Guid("e92b0e79-f06f-41c7-ae08-0c37218490ce"), -1);
            this.plantDetail1 = new Erp.UI.App.ProdGrupEntry.PlantDetail();
            this.plantList1 = new Erp.UI.App.ProdGrupEntry.PlantList();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockAreaPane1.Size = new System.Drawing.Size(368, 144);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            // 
            // dockableControlPane1
            // 
            dockableControlPane1.Control = this.plantDetail1;
            dockableControlPane1.Key = "plantDetail";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(280, 96, 392, 168);
            dockableControlPane1.Size = new System.Drawing.Size(368, 120);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            // 
            // dockableControlPane2
            // 
            dockableControlPane2.Control = this.plantList1;
            dockableControlPane2.Key = "plantList";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(240, 128, 392, 168);
            dockableControlPane2.Size = new System.Drawing.Size(368, 120);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            // 
            // dockAreaPane1.Panes
            // 
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
            // 
            // plantDetail1
            // 
            this.plantDetail1.EpiGuid = "d12932cf-9447-4efe-9259-43ec9c9a5143";
            this.plantDetail1.Location = new System.Drawing.Point(0, 2);
            this.plantDetail1.Name = "plantDetail1";
            this.plantDetail1.Size = new System.Drawing.Size(368, 118);
            this.plantDetail1.TabDockManager = this.baseDockManager;
            this.plantDetail1.TabIndex = 16;
            // 
            // plantList1
            // 
            this.plantList1.EpiGuid = "ba0ed02e-044f-4269-99be-a4bbb8af963e";
            this.plantList1.Location = new System.Drawing.Point(0, 2);
            this.plantList1.Name = "plantList1";
            this.plantList1.Size = new System.Drawing.Size(368, 118);
            this.plantList1.TabDockManager = this.baseDockManager;
            this.plantList1.TabIndex = 15;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(368, 144);
            this.windowDockingArea1.TabIndex = 57;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.plantDetail1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(368, 120);
            this.dockableWindow2.TabIndex = 58;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.plantList1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(368, 120);
            this.dockableWindow1.TabIndex = 59;
            // 
            // PlantDock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.windowDockingArea1);
            this.Name = "PlantDock";
            this.Size = new System.Drawing.Size(368, 144);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }//End PlantDock
}//EndNameSpace
