// Stand-in for the ERP's shared GL control panels: a dock with a detail sheet (GL control type
// and code text boxes) and a list sheet (a grid), bound to the view the caller gives.
using System;
using System.Drawing;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinDock;
using Infragistics.Win.UltraWinGrid;

namespace Erp.UI.Shared
{
    /// <summary>
    /// Builds a dock panel that holds two panels, one with two text boxes for the GLControlType and
    /// GLControlCode columns and one with a grid showing the same two columns, as the Detail and
    /// List tabs of a single tab group docked at the bottom with its tabs along the bottom edge;
    /// InitEntityGLCPanels only sets binding names, each being the view's name with a column name
    /// appended, so nothing reads data until the form binds.
    /// </summary>
    public class EntityGLCDockPanel : EpiDockManagerPanel
    {
        public EntityGLCPanel entityGLCPanel1;
        public EntityGLCListPanel entityGLCListPanel1;

        public EntityGLCDockPanel()
        {
            Guid areaId = Guid.NewGuid();
            DockAreaPane dockAreaPane1 = new DockAreaPane(DockedLocation.DockedBottom, areaId);
            DockableControlPane detailPane = new DockableControlPane(Guid.NewGuid(), Guid.Empty, -1, areaId, -1);
            DockableControlPane listPane = new DockableControlPane(Guid.NewGuid(), Guid.Empty, -1, areaId, -1);
            entityGLCPanel1 = new EntityGLCPanel();
            entityGLCListPanel1 = new EntityGLCListPanel();
            WindowDockingArea windowDockingArea1 = new WindowDockingArea();
            DockableWindow detailWindow = new DockableWindow();
            DockableWindow listWindow = new DockableWindow();
            baseDockManager.BeginInit();
            SuspendLayout();

            baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
            dockAreaPane1.ChildPaneStyle = ChildPaneStyle.TabGroup;
            detailPane.Control = entityGLCPanel1;
            detailPane.Key = "entityGLCDetail";
            detailPane.Text = "Detail";
            listPane.Control = entityGLCListPanel1;
            listPane.Key = "entityGLCList";
            listPane.Text = "List";
            dockAreaPane1.Panes.AddRange(new DockablePaneBase[] { detailPane, listPane });
            baseDockManager.DockAreas.AddRange(new DockAreaPane[] { dockAreaPane1 });

            entityGLCPanel1.Name = "entityGLCPanel1";
            entityGLCPanel1.TabDockManager = baseDockManager;
            entityGLCListPanel1.Name = "entityGLCListPanel1";
            entityGLCListPanel1.TabDockManager = baseDockManager;
            entityGLCListPanel1.EpiTabIndex = 1;

            // The list window is parked off screen, so the detail sheet starts selected.
            detailWindow.Owner = baseDockManager;
            detailWindow.Location = new Point(0, 0);
            detailWindow.Controls.Add(entityGLCPanel1);
            listWindow.Owner = baseDockManager;
            listWindow.Location = new Point(-10000, 0);
            listWindow.Controls.Add(entityGLCListPanel1);
            windowDockingArea1.Owner = baseDockManager;
            windowDockingArea1.Dock = DockStyle.Fill;
            windowDockingArea1.Controls.Add(detailWindow);
            windowDockingArea1.Controls.Add(listWindow);

            Name = "EntityGLCDockPanel";
            Size = new Size(550, 416);
            Controls.Add(windowDockingArea1);
            baseDockManager.EndInit();
            ResumeLayout(false);
        }

        /// <summary>
        /// Binds the detail text boxes and the list grid to the view; the form binds them when it
        /// loads.
        /// </summary>
        public void InitEntityGLCPanels(EpiDataView view, string ownerTable, EpiTransaction trans)
        {
            entityGLCPanel1.txtGLControlType.DBColumn = "GLControlType";
            entityGLCPanel1.txtGLControlType.EpiBinding = view.ViewName + ".GLControlType";
            entityGLCPanel1.txtGLControlCode.DBColumn = "GLControlCode";
            entityGLCPanel1.txtGLControlCode.EpiBinding = view.ViewName + ".GLControlCode";
            entityGLCListPanel1.grdEntityList.EpiBinding = view.ViewName;
        }
    }

    public class EntityGLCPanel : EpiBasePanel
    {
        public EpiTextBox txtGLControlType;
        public EpiTextBox txtGLControlCode;

        public EntityGLCPanel()
        {
            EpiLabel lblGLControlType = new EpiLabel();
            txtGLControlType = new EpiTextBox();
            EpiLabel lblGLControlCode = new EpiLabel();
            txtGLControlCode = new EpiTextBox();
            SuspendLayout();

            lblGLControlType.Name = "lblGLControlType";
            lblGLControlType.Text = "Type:";
            lblGLControlType.TextAlign = ContentAlignment.MiddleRight;
            lblGLControlType.Location = new Point(8, 16);
            lblGLControlType.Size = new Size(120, 20);
            txtGLControlType.Name = "txtGLControlType";
            txtGLControlType.EpiLabel = "lblGLControlType";
            txtGLControlType.Location = new Point(132, 16);
            txtGLControlType.Size = new Size(228, 20);
            txtGLControlType.TabIndex = 1;

            lblGLControlCode.Name = "lblGLControlCode";
            lblGLControlCode.Text = "Code:";
            lblGLControlCode.TextAlign = ContentAlignment.MiddleRight;
            lblGLControlCode.Location = new Point(8, 40);
            lblGLControlCode.Size = new Size(120, 20);
            txtGLControlCode.Name = "txtGLControlCode";
            txtGLControlCode.EpiLabel = "lblGLControlCode";
            txtGLControlCode.Location = new Point(132, 40);
            txtGLControlCode.Size = new Size(228, 20);
            txtGLControlCode.TabIndex = 2;

            AutoScroll = true;
            Name = "EntityGLCPanel";
            Size = new Size(550, 390);
            Controls.Add(lblGLControlType);
            Controls.Add(txtGLControlType);
            Controls.Add(lblGLControlCode);
            Controls.Add(txtGLControlCode);
            ResumeLayout(false);
        }
    }

    public class EntityGLCListPanel : EpiBasePanel
    {
        public EpiUltraGrid grdEntityList;

        public EntityGLCListPanel()
        {
            UltraGridBand band = new UltraGridBand("EntityGLC", -1);
            UltraGridColumn typeColumn = new UltraGridColumn("GLControlType");
            UltraGridColumn codeColumn = new UltraGridColumn("GLControlCode");
            grdEntityList = new EpiUltraGrid();
            ((System.ComponentModel.ISupportInitialize)grdEntityList).BeginInit();
            SuspendLayout();

            typeColumn.Header.Caption = "Type";
            typeColumn.Header.VisiblePosition = 0;
            codeColumn.Header.Caption = "Code";
            codeColumn.Header.VisiblePosition = 1;
            band.Columns.AddRange(new object[] { typeColumn, codeColumn });
            grdEntityList.DisplayLayout.BandsSerializer.Add(band);
            grdEntityList.Dock = DockStyle.Fill;
            grdEntityList.Name = "grdEntityList";

            Name = "EntityGLCListPanel";
            Size = new Size(550, 390);
            Controls.Add(grdEntityList);
            ((System.ComponentModel.ISupportInitialize)grdEntityList).EndInit();
            ResumeLayout(false);
        }
    }
}
