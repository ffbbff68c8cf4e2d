namespace Erp.UI.App.ProdGrupEntry {
    partial class MainDock
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedRight, new System.Guid("ca79fecf-76b0-4c7f-8279-05536a11ee84"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6a30d622-b758-4e3a-ba97-41d8a976b4e1"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ca79fecf-76b0-4c7f-8279-05536a11ee84"), -1);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Erp.UI.App.ProdGrupEntry.MainDock));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a01a11f1-7a7f-45db-9190-182b9cadfadc"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ca79fecf-76b0-4c7f-8279-05536a11ee84"), -1);
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("fb540c11-0869-46c1-b70a-ff6b99be1d34"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("ca79fecf-76b0-4c7f-8279-05536a11ee84"), -1);
            this.groupDock1 = new GroupDock();
            this.plantDock1 = new PlantDock();
            this.entityGLCDockPanel1 = new Erp.UI.Shared.EntityGLCDockPanel();
            this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
            this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow1.SuspendLayout();
            this.dockableWindow2.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            // 
            // baseDockManager
            // 
            this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.VisualStudio2005;
            this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
            // 
            // dockAreaPane1
            // 
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.groupDock1;
            dockableControlPane1.Key = "group";
            dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 550, 416);
            dockableControlPane1.Size = new System.Drawing.Size(600, 415);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockableControlPane2.Control = this.plantDock1;
            dockableControlPane2.Key = "plant";
            dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 368, 144);
            dockableControlPane2.Size = new System.Drawing.Size(600, 415);
            resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
            dockableControlPane3.Control = this.entityGLCDockPanel1;
            dockableControlPane3.Key = "entityGLC";
            dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(0, 0, 550, 416);
            dockableControlPane3.Size = new System.Drawing.Size(600, 415);
            resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
            dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3});
            dockAreaPane1.Size = new System.Drawing.Size(600, 439);
            dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
            this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
            // 
            // groupDock1
            // 
            this.groupDock1.AutoScroll = true;
            this.groupDock1.EpiGuid = "d5ed2158-639c-4e84-a654-6e018c0ab587";
            this.groupDock1.Location = new System.Drawing.Point(0, 0);
            this.groupDock1.Name = "groupDock1";
            this.groupDock1.Size = new System.Drawing.Size(600, 415);
            this.groupDock1.TabIndex = 0;
            // 
            // plantDock1
            // 
            this.plantDock1.AutoScroll = true;
            this.plantDock1.EpiGuid = "41627439-27e1-4eb8-a4a5-1943acc3c68b";
            this.plantDock1.Location = new System.Drawing.Point(0, 0);
            this.plantDock1.Name = "plantDock1";
            this.plantDock1.Size = new System.Drawing.Size(600, 415);
            this.plantDock1.TabIndex = 0;
            // 
            // entityGLCDockPanel1
            // 
            this.entityGLCDockPanel1.AutoScroll = true;
            this.entityGLCDockPanel1.EpiGuid = "cb46b10e-821a-4803-957d-cea985268a1a";
            this.entityGLCDockPanel1.Location = new System.Drawing.Point(0, 0);
            this.entityGLCDockPanel1.Name = "entityGLCDockPanel1";
            this.entityGLCDockPanel1.Size = new System.Drawing.Size(600, 415);
            this.entityGLCDockPanel1.TabIndex = 0;
            // 
            // windowDockingArea1
            // 
            this.windowDockingArea1.Controls.Add(this.dockableWindow1);
            this.windowDockingArea1.Controls.Add(this.dockableWindow2);
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size = new System.Drawing.Size(600, 439);
            this.windowDockingArea1.TabIndex = 0;
            // 
            // dockableWindow1
            // 
            this.dockableWindow1.Controls.Add(this.groupDock1);
            this.dockableWindow1.Location = new System.Drawing.Point(0, 24);
            this.dockableWindow1.Name = "dockableWindow1";
            this.dockableWindow1.Owner = this.baseDockManager;
            this.dockableWindow1.Size = new System.Drawing.Size(600, 415);
            this.dockableWindow1.TabIndex = 1;
            // 
            // dockableWindow2
            // 
            this.dockableWindow2.Controls.Add(this.plantDock1);
            this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow2.Name = "dockableWindow2";
            this.dockableWindow2.Owner = this.baseDockManager;
            this.dockableWindow2.Size = new System.Drawing.Size(600, 415);
            this.dockableWindow2.TabIndex = 2;
            // 
            // dockableWindow3
            // 
            this.dockableWindow3.Controls.Add(this.entityGLCDockPanel1);
            this.dockableWindow3.Location = new System.Drawing.Point(-10000, 24);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size = new System.Drawing.Size(600, 415);
            this.dockableWindow3.TabIndex = 3;
            // 
            // MainDock
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.windowDockingArea1);
            this.DoubleBuffered = true;
            this.Name = "MainDock";
            this.Size = new System.Drawing.Size(600, 439);
            this.Controls.SetChildIndex(this.windowDockingArea1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow1.ResumeLayout(false);
            this.dockableWindow2.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public GroupDock groupDock1;
        public PlantDock plantDock1;
        public Erp.UI.Shared.EntityGLCDockPanel entityGLCDockPanel1;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
    }
}
