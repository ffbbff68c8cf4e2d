/*
 * Shows plant rows in a grid bound to the ProdGrupPlt table of a local dataset. Five combos are
 * bound to the Plant fields for owner plant, supply plant, planner, completion code and closing
 * code, and each combo names the description column it fills.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.ExtendedProps;
using Erp.UI.Controls;
using Erp;
using Erp.BO;
using Erp.Proxy.BO;
using MessageBox = System.Windows.Forms.MessageBox;

namespace Erp.UI.App.ProdGrupEntry
{
    public class PlantList : Ice.Lib.Framework.EpiBasePanel
    {

        #region Member Variables
        private ProdGrupDataSet plantData;
        public Ice.Lib.Framework.EpiUltraGrid ugdPlant;
        internal Erp.UI.Controls.Combos.PlantCombo cmbSupplyPlantList;
        internal Erp.UI.Controls.Combos.PersonCombo cmbPlannerList;
        internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbClosingPlant;
        internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbCompletionPlant;
        internal Erp.UI.Controls.Combos.PlantCombo cmbOwnerPlant;
        private Container components = null;
        #endregion

        #region Constructor and Dispose
        public PlantList()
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
        /// Grid columns are ordered by VisiblePosition, with the key, name and row tracking columns
        /// hidden. Each SetChildIndex(…, 0) call moves a control to index 0, so cmbPlannerList,
        /// moved last, ends up first.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand band0 = new UltraGridBand("ProdGrupPlt", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OwnerPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Planner");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobCompletionCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobClosingCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobClosingCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobCompletionCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OwnerPlantName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlannerName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SupplyPlantName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlantList));
            Infragistics.Win.UltraWinGrid.UltraGridBand band1 = new UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band2 = new UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band3 = new UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band4 = new UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand band5 = new UltraGridBand("", -1);
            this.plantData = new ProdGrupDataSet();
            this.ugdPlant = new Ice.Lib.Framework.EpiUltraGrid();
            this.cmbSupplyPlantList = new Erp.UI.Controls.Combos.PlantCombo();
            this.cmbPlannerList = new Erp.UI.Controls.Combos.PersonCombo();
            this.cmbClosingPlant = new Erp.UI.Controls.Combos.JobClosingCdCombo();
            this.cmbCompletionPlant = new Erp.UI.Controls.Combos.JobClosingCdCombo();
            this.cmbOwnerPlant = new Erp.UI.Controls.Combos.PlantCombo();
            ((System.ComponentModel.ISupportInitialize)(this.plantData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplyPlantList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlannerList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClosingPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompletionPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwnerPlant)).BeginInit();
            this.SuspendLayout();
            // 
            // plantData
            // 
            this.plantData.DataSetName = "PlantDataSet";
            this.plantData.Locale = new System.Globalization.CultureInfo("en-US");
            this.plantData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ugdPlant
            // 
            this.ugdPlant.BaseCurrencyCols = new string[0];
            this.ugdPlant.DataSource = this.plantData.ProdGrupPlt;
            this.ugdPlant.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn3.Header.VisiblePosition = 4;
            ultraGridColumn10.Header.VisiblePosition = 5;
            ultraGridColumn9.Header.VisiblePosition = 6;
            ultraGridColumn6.Header.VisiblePosition = 7;
            ultraGridColumn7.Header.VisiblePosition = 8;
            ultraGridColumn13.Header.VisiblePosition = 9;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 10;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn4.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 12;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            band0.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn3,
            ultraGridColumn10,
            ultraGridColumn9,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn4,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn15,
            ultraGridColumn16});
            this.ugdPlant.DisplayLayout.BandsSerializer.Add(band0);
            this.ugdPlant.DisplayLayout.Override.HeaderClickAction =
                Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugdPlant.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugdPlant.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.Horizontal;
            this.ugdPlant.DocCurrencyCols = new string[0];
            this.ugdPlant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdPlant.EpiBinding = "Plant";
            this.ugdPlant.EpiGuid = "230db1ea-bc28-42c0-9ab4-52af3c164660";
            this.ugdPlant.EpiLabel = "";
            this.ugdPlant.Location = new System.Drawing.Point(0, 0);
            this.ugdPlant.Name = "ugdPlant";
            this.ugdPlant.PreserveColSettings = new string[0];
            this.ugdPlant.Size = new System.Drawing.Size(392, 168);
            this.ugdPlant.TabIndex = 31;
            resources.ApplyResources(this.ugdPlant, "ugdPlant");
            // 
            // cmbSupplyPlantList
            // 
            this.cmbSupplyPlantList.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbSupplyPlantList.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbSupplyPlantList.DescColumnName = "SupplyPlantName";
            band1.ColHeadersVisible = false;
            band1.Override.BorderStyleCell = UIElementBorderStyle.None;
            band1.Override.BorderStyleRow = UIElementBorderStyle.None;
            this.cmbSupplyPlantList.DisplayLayout.BandsSerializer.Add(band1);
            this.cmbSupplyPlantList.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbSupplyPlantList.DisplayStyle = EmbeddableElementDisplayStyle.Default;
            this.cmbSupplyPlantList.EpiBinding = "Plant.SupplyPlant";
            this.cmbSupplyPlantList.EpiFiltersParams = new string[] {
            "PlantColumn=?[SupplyPlant]"};
            this.cmbSupplyPlantList.EpiGuid = "da21d436-9993-4c8b-8129-07a63a06a99b";
            this.cmbSupplyPlantList.EpiLabel = "";
            this.cmbSupplyPlantList.Location = new System.Drawing.Point(16, 112);
            this.cmbSupplyPlantList.Name = "cmbSupplyPlantList";
            this.cmbSupplyPlantList.RowFilter = "";
            this.cmbSupplyPlantList.Size = new System.Drawing.Size(184, 22);
            this.cmbSupplyPlantList.TabIndex = 39;
            // 
            // cmbPlannerList
            // 
            this.cmbPlannerList.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbPlannerList.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbPlannerList.DescColumnName = "PlannerName";
            band2.ColHeadersVisible = false;
            band2.Override.BorderStyleCell = UIElementBorderStyle.None;
            band2.Override.BorderStyleRow = UIElementBorderStyle.None;
            this.cmbPlannerList.DisplayLayout.BandsSerializer.Add(band2);
            this.cmbPlannerList.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbPlannerList.DisplayStyle = EmbeddableElementDisplayStyle.Default;
            this.cmbPlannerList.EpiBinding = "Plant.Planner";
            this.cmbPlannerList.EpiGuid = "331211e5-d33a-471e-b33a-ea1248012a2e";
            this.cmbPlannerList.EpiLabel = "";
            this.cmbPlannerList.Location = new System.Drawing.Point(16, 136);
            this.cmbPlannerList.Name = "cmbPlannerList";
            this.cmbPlannerList.RowFilter = "";
            this.cmbPlannerList.Size = new System.Drawing.Size(184, 22);
            this.cmbPlannerList.TabIndex = 40;
            // 
            // cmbClosingPlant
            // 
            this.cmbClosingPlant.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbClosingPlant.DescColumnName = "JobClosingCodeDescription";
            band3.ColHeadersVisible = false;
            band3.Override.BorderStyleCell = UIElementBorderStyle.None;
            band3.Override.BorderStyleRow = UIElementBorderStyle.None;
            this.cmbClosingPlant.DisplayLayout.BandsSerializer.Add(band3);
            this.cmbClosingPlant.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbClosingPlant.DisplayStyle = EmbeddableElementDisplayStyle.Default;
            this.cmbClosingPlant.EpiBinding = "Plant.JobClosingCode";
            this.cmbClosingPlant.EpiGuid = "6abdf453-4a7c-4427-93f3-f9552573ed9a";
            this.cmbClosingPlant.EpiLabel = "";
            this.cmbClosingPlant.Location = new System.Drawing.Point(144, 90);
            this.cmbClosingPlant.Name = "cmbClosingPlant";
            this.cmbClosingPlant.RowFilter = "";
            this.cmbClosingPlant.Size = new System.Drawing.Size(228, 22);
            this.cmbClosingPlant.TabIndex = 41;
            // 
            // cmbCompletionPlant
            // 
            this.cmbCompletionPlant.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbCompletionPlant.DescColumnName = "JobCompletionCodeDescription";
            band4.ColHeadersVisible = false;
            band4.Override.BorderStyleCell = UIElementBorderStyle.None;
            band4.Override.BorderStyleRow = UIElementBorderStyle.None;
            this.cmbCompletionPlant.DisplayLayout.BandsSerializer.Add(band4);

            this.cmbCompletionPlant.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbCompletionPlant.DisplayStyle = EmbeddableElementDisplayStyle.Default;
            this.cmbCompletionPlant.EpiBinding = "Plant.JobCompletionCode";
            this.cmbCompletionPlant.EpiGuid = "879218ee-186d-47be-8c8f-b8a0faa13fd1";
            this.cmbCompletionPlant.EpiLabel = "";
            this.cmbCompletionPlant.Location = new System.Drawing.Point(204, 114);
            this.cmbCompletionPlant.Name = "cmbCompletionPlant";
            this.cmbCompletionPlant.RowFilter = "";
            this.cmbCompletionPlant.Size = new System.Drawing.Size(228, 22);
            this.cmbCompletionPlant.TabIndex = 42;
            // 
            // cmbOwnerPlant
            // 
            this.cmbOwnerPlant.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbOwnerPlant.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.cmbOwnerPlant.DescColumnName = "OwnerPlantName";
            band5.ColHeadersVisible = false;
            band5.Override.BorderStyleCell = UIElementBorderStyle.None;
            band5.Override.BorderStyleRow = UIElementBorderStyle.None;
            this.cmbOwnerPlant.DisplayLayout.BandsSerializer.Add(band5);

            this.cmbOwnerPlant.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            this.cmbOwnerPlant.DisplayStyle = EmbeddableElementDisplayStyle.Default;
            this.cmbOwnerPlant.EpiBinding = "Plant.OwnerPlant";
            this.cmbOwnerPlant.EpiFiltersParams = new string[] {
            "PlantColumn="};
            this.cmbOwnerPlant.EpiGuid = "af6bc26d-8c6e-412a-a02e-fcdf7d1d7d6f";
            this.cmbOwnerPlant.EpiLabel = "";
            this.cmbOwnerPlant.Location = new System.Drawing.Point(6, 84);
            this.cmbOwnerPlant.Name = "cmbOwnerPlant";
            this.cmbOwnerPlant.RowFilter = "";
            this.cmbOwnerPlant.Size = new System.Drawing.Size(228, 22);
            this.cmbOwnerPlant.TabIndex = 43;
            // 
            // PlantList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.Controls.Add(this.cmbPlannerList);
            this.Controls.Add(this.cmbSupplyPlantList);
            this.Controls.Add(this.ugdPlant);
            this.Controls.Add(this.cmbClosingPlant);
            this.Controls.Add(this.cmbOwnerPlant);
            this.Controls.Add(this.cmbCompletionPlant);
            this.Name = "PlantList";
            this.Size = new System.Drawing.Size(392, 168);
            this.Controls.SetChildIndex(this.cmbCompletionPlant, 0);
            this.Controls.SetChildIndex(this.cmbOwnerPlant, 0);
            this.Controls.SetChildIndex(this.cmbClosingPlant, 0);
            this.Controls.SetChildIndex(this.ugdPlant, 0);
            this.Controls.SetChildIndex(this.cmbSupplyPlantList, 0);
            this.Controls.SetChildIndex(this.cmbPlannerList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.plantData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugdPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSupplyPlantList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlannerList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClosingPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompletionPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOwnerPlant)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
