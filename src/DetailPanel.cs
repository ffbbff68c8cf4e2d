/*
 * Builds a fixed-layout editing panel for one ProdGrup record. InitializeComponent creates every
 * control, binds each to a ProdGrup column through its EpiBinding string, and places it at
 * hard-coded coordinates. The first group box holds the code, description, plant, warranty,
 * planner, tax, territory, rough-cut, deferred-revenue and RA code fields, and the second holds
 * the job completion and closing combos. Each input names its caption control by string in
 * EpiLabel, so renaming a label means updating that string as well.
 */
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Ice.UI.FormFunctions;
using Erp.UI.Shared;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Erp.UI.Controls.Combos;
using Erp.BO;

namespace Erp.UI.App.ProdGrupEntry
{
    /// <summary>
    /// Summary description for DetailPanel.
    /// </summary>
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        #region Eclipse Win Control Defs - DO NOT DELETE
        private Ice.Lib.Framework.EpiTextBox txtDesc;
        /// <summary>
        /// Key field of the record (EpiKeyField is set). Its caption is the btnProdGrup button
        /// rather than a label.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtGroup;
        private Ice.Lib.Framework.EpiLabel lblTax;
        private Ice.Lib.Framework.EpiLabel lblPlanner;
        private Ice.Lib.Framework.EpiLabel lblWarranty;
        private Ice.Lib.Framework.EpiLabel lblPlant;
        private Ice.Lib.Framework.EpiLabel lblDesc;
        private Erp.BO.PlantListDataSet plantData;
        private Erp.BO.PersonListDataSet personData;
        private Erp.BO.TaxCatListDataSet taxCatData;
        private Ice.Lib.Framework.EpiGroupBox grp1;
        internal Erp.UI.Controls.Combos.TaxCatCombo cmbTaxCat;
        internal Erp.UI.Controls.Combos.PersonCombo cmbPerson;
        internal Erp.UI.Controls.Combos.PlantCombo cmbPlant;
        public Ice.Lib.Framework.EpiButton btnProdGrup;
        internal Erp.UI.Controls.Combos.FSWarrCdCombo cmbWarr;
        private Ice.Lib.Framework.EpiLabel lblTerritory;
        internal Erp.UI.Controls.Combos.SalesTerCombo cmbTerritory;
        private Ice.Lib.Framework.EpiLabel lblCompletion;
        private Ice.Lib.Framework.EpiLabel lblClosing;
        /// <summary>
        /// The closing and completion combos share one combo type and differ only in their bound
        /// and description columns.
        /// </summary>
        internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbClosing;
        internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbCompletion;
        private Ice.Lib.Framework.EpiGroupBox grp2;
        public Erp.UI.Controls.Combos.RoughCutParamCombo cboRoughCutCode;
        private Ice.Lib.Framework.EpiLabel lblRoughCutCode;
        public Erp.UI.Controls.Combos.RACodeCombo cmbRACodeCombo1;
        public Ice.Lib.Framework.EpiCheckBox chkDeferredRev;
        private Ice.Lib.Framework.EpiLabel lblRACode;
        private Ice.Lib.Framework.EpiLabel lblDeferredRev;
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose has to check it for null.
        /// </summary>
        private System.ComponentModel.Container components = null;
        #endregion

        /// <summary>
        /// InitializeComponent creates every control, so it has to run before any field is touched.
        /// </summary>
        public DetailPanel()
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Owned components are released only when disposing is true.
            if (disposing)
            {
                try
                {
                }
                catch
                {
                    Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + Name);
                }

                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether disposing is true or false, so the base panel always releases its own
            // resources.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            this.txtDesc = new Ice.Lib.Framework.EpiTextBox();
            this.txtGroup = new Ice.Lib.Framework.EpiTextBox();
            this.lblTax = new Ice.Lib.Framework.EpiLabel();
            this.lblPlanner = new Ice.Lib.Framework.EpiLabel();
            this.lblWarranty = new Ice.Lib.Framework.EpiLabel();
            this.lblPlant = new Ice.Lib.Framework.EpiLabel();
            this.lblDesc = new Ice.Lib.Framework.EpiLabel();
            this.taxCatData = new Erp.BO.TaxCatListDataSet();
            this.personData = new Erp.BO.PersonListDataSet();
            this.plantData = new Erp.BO.PlantListDataSet();
            this.grp1 = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbRACodeCombo1 = new Erp.UI.Controls.Combos.RACodeCombo();
            this.chkDeferredRev = new Ice.Lib.Framework.EpiCheckBox();
            this.lblRACode = new Ice.Lib.Framework.EpiLabel();
            this.lblDeferredRev = new Ice.Lib.Framework.EpiLabel();
            this.cboRoughCutCode = new Erp.UI.Controls.Combos.RoughCutParamCombo();
            this.lblRoughCutCode = new Ice.Lib.Framework.EpiLabel();
            this.cmbTerritory = new Erp.UI.Controls.Combos.SalesTerCombo();
            this.lblTerritory = new Ice.Lib.Framework.EpiLabel();
            this.cmbTaxCat = new Erp.UI.Controls.Combos.TaxCatCombo();
            this.cmbPerson = new Erp.UI.Controls.Combos.PersonCombo();
            this.cmbPlant = new Erp.UI.Controls.Combos.PlantCombo();
            this.btnProdGrup = new Ice.Lib.Framework.EpiButton();
            this.cmbWarr = new Erp.UI.Controls.Combos.FSWarrCdCombo();
            this.grp2 = new Ice.Lib.Framework.EpiGroupBox();
            this.cmbCompletion = new Erp.UI.Controls.Combos.JobClosingCdCombo();
            this.cmbClosing = new Erp.UI.Controls.Combos.JobClosingCdCombo();
            this.lblClosing = new Ice.Lib.Framework.EpiLabel();
            this.lblCompletion = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCatData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).BeginInit();
            this.grp1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRACodeCombo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRoughCutCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxCat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp2)).BeginInit();
            this.grp2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompletion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClosing)).BeginInit();
            this.SuspendLayout();
            // 
            // txtDesc
            // 
            resources.ApplyResources(appearance1, "appearance1");
            appearance1.ForceApplyResources = "";
            this.txtDesc.Appearance = appearance1;
            this.txtDesc.AutoSize = false;
            this.txtDesc.DBColumn = "Description";
            this.txtDesc.EpiBinding = "ProdGrup.Description";
            this.txtDesc.EpiGuid = "7cceb23d-11e1-4de6-948f-9f6cfcbd45fe";
            this.txtDesc.EpiLabel = "lblDesc";
            this.txtDesc.Location = new System.Drawing.Point(188, 40);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(228, 20);
            this.txtDesc.TabIndex = 2;
            // 
            // txtGroup
            // 
            resources.ApplyResources(appearance2, "appearance2");
            appearance2.ForceApplyResources = "";
            this.txtGroup.Appearance = appearance2;
            this.txtGroup.AutoSize = false;
            this.txtGroup.DBColumn = "ProdCode";
            this.txtGroup.EpiBinding = "ProdGrup.ProdCode";
            this.txtGroup.EpiGuid = "ed51d24b-bfda-47bd-bab7-8b32e55843cf";
            this.txtGroup.EpiKeyField = true;
            this.txtGroup.EpiLabel = "btnProdGrup";
            this.txtGroup.Location = new System.Drawing.Point(188, 16);
            this.txtGroup.Name = "txtGroup";
            this.txtGroup.Size = new System.Drawing.Size(228, 20);
            this.txtGroup.TabIndex = 1;
            // 
            // lblTax
            // 
            resources.ApplyResources(appearance3, "appearance3");
            resources.ApplyResources(appearance3.FontData, "appearance3.FontData");
            appearance3.ForceApplyResources = "|FontData";
            this.lblTax.Appearance = appearance3;
            this.lblTax.EpiGuid = "086ab1b5-c71e-46bf-a4e6-22076825fa47";
            this.lblTax.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTax.Location = new System.Drawing.Point(48, 136);
            this.lblTax.Name = "lblTax";
            this.lblTax.Size = new System.Drawing.Size(140, 20);
            this.lblTax.TabIndex = 21;
            resources.ApplyResources(this.lblTax, "lblTax");
            // 
            // lblPlanner
            // 
            resources.ApplyResources(appearance4, "appearance4");
            appearance4.ForceApplyResources = "";
            this.lblPlanner.Appearance = appearance4;
            this.lblPlanner.EpiGuid = "1f2aeed5-9264-45fa-ac1d-91cc22ad18f5";
            this.lblPlanner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPlanner.Location = new System.Drawing.Point(68, 112);
            this.lblPlanner.Name = "lblPlanner";
            this.lblPlanner.Size = new System.Drawing.Size(120, 20);
            this.lblPlanner.TabIndex = 19;
            resources.ApplyResources(this.lblPlanner, "lblPlanner");
            // 
            // lblWarranty
            // 
            resources.ApplyResources(appearance5, "appearance5");
            appearance5.ForceApplyResources = "";
            this.lblWarranty.Appearance = appearance5;
            this.lblWarranty.EpiGuid = "2553c706-7507-4e75-8019-32cec7ff10b2";
            this.lblWarranty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblWarranty.Location = new System.Drawing.Point(68, 88);
            this.lblWarranty.Name = "lblWarranty";
            this.lblWarranty.Size = new System.Drawing.Size(120, 20);
            this.lblWarranty.TabIndex = 17;
            resources.ApplyResources(this.lblWarranty, "lblWarranty");
            // 
            // lblPlant
            // 
            resources.ApplyResources(appearance6, "appearance6");
            appearance6.ForceApplyResources = "";
            this.lblPlant.Appearance = appearance6;
            this.lblPlant.EpiGuid = "c709541e-fe3d-4c9e-872b-10b31e5c6501";
            this.lblPlant.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPlant.Location = new System.Drawing.Point(68, 64);
            this.lblPlant.Name = "lblPlant";
            this.lblPlant.Size = new System.Drawing.Size(120, 20);
            this.lblPlant.TabIndex = 15;
            resources.ApplyResources(this.lblPlant, "lblPlant");
            // 
            // lblDesc
            // 
            resources.ApplyResources(appearance7, "appearance7");
            appearance7.ForceApplyResources = "";
            this.lblDesc.Appearance = appearance7;
            this.lblDesc.EpiGuid = "aa0d0648-cb61-4fbe-8507-3663e332d301";
            this.lblDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDesc.Location = new System.Drawing.Point(68, 40);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(120, 20);
            this.lblDesc.TabIndex = 13;
            resources.ApplyResources(this.lblDesc, "lblDesc");
            // 
            // taxCatData
            // 
            this.taxCatData.DataSetName = "TaxCatListDataSet";
            this.taxCatData.Locale = new System.Globalization.CultureInfo("en-US");
            this.taxCatData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // personData
            // 
            this.personData.DataSetName = "PersonListDataSet";
            this.personData.Locale = new System.Globalization.CultureInfo("en-US");
            this.personData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // plantData
            // 
            this.plantData.DataSetName = "PlantListDataSet";
            this.plantData.Locale = new System.Globalization.CultureInfo("en-US");
            this.plantData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grp1
            // 
            this.grp1.Controls.Add(this.cmbRACodeCombo1);
            this.grp1.Controls.Add(this.chkDeferredRev);
            this.grp1.Controls.Add(this.lblRACode);
            this.grp1.Controls.Add(this.lblDeferredRev);
            this.grp1.Controls.Add(this.cboRoughCutCode);
            this.grp1.Controls.Add(this.lblRoughCutCode);
            this.grp1.Controls.Add(this.cmbTerritory);
            this.grp1.Controls.Add(this.lblTerritory);
            this.grp1.Controls.Add(this.cmbTaxCat);
            this.grp1.Controls.Add(this.txtDesc);
            this.grp1.Controls.Add(this.lblWarranty);
            this.grp1.Controls.Add(this.lblPlant);
            this.grp1.Controls.Add(this.cmbPerson);
            this.grp1.Controls.Add(this.cmbPlant);
            this.grp1.Controls.Add(this.btnProdGrup);
            this.grp1.Controls.Add(this.cmbWarr);
            this.grp1.Controls.Add(this.lblTax);
            this.grp1.Controls.Add(this.lblPlanner);
            this.grp1.Controls.Add(this.txtGroup);
            this.grp1.Controls.Add(this.lblDesc);
            this.grp1.EpiGuid = "1b659d65-513a-485e-9bc4-e62ecfbb81ba";
            this.grp1.Location = new System.Drawing.Point(3, 6);
            this.grp1.Name = "grp1";
            this.grp1.Size = new System.Drawing.Size(427, 280);
            this.grp1.TabIndex = 40;
            // 
            // cmbRACodeCombo1
            // 
            this.cmbRACodeCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbRACodeCombo1.CheckedListSettings.CheckStateMember = "";
            this.cmbRACodeCombo1.DBColumn = "RACode";
            this.cmbRACodeCombo1.DescColumnName = "RASchedCdRADesc";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbRACodeCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbRACodeCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbRACodeCombo1.EpiBinding = "ProdGrup.RACode";
            this.cmbRACodeCombo1.EpiGuid = "6a789f1a-cfc1-47fe-89cb-ffe24394cfba";
            this.cmbRACodeCombo1.EpiLabel = "lblRACode";
            this.cmbRACodeCombo1.Location = new System.Drawing.Point(188, 235);
            this.cmbRACodeCombo1.Name = "cmbRACodeCombo1";
            this.cmbRACodeCombo1.Size = new System.Drawing.Size(228, 25);
            this.cmbRACodeCombo1.TabIndex = 29;
            // 
            // chkDeferredRev
            // 
            this.chkDeferredRev.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkDeferredRev.DBColumn = "DeferredRev";
            this.chkDeferredRev.EpiBinding = "ProdGrup.DeferredRev";
            this.chkDeferredRev.EpiGuid = "9932b4f4-5fed-4865-8c55-4660b894415e";
            this.chkDeferredRev.EpiLabel = "lblDeferredRev";
            this.chkDeferredRev.Location = new System.Drawing.Point(189, 212);
            this.chkDeferredRev.Name = "chkDeferredRev";
            this.chkDeferredRev.Size = new System.Drawing.Size(16, 17);
            this.chkDeferredRev.TabIndex = 28;
            // 
            // lblRACode
            // 
            resources.ApplyResources(appearance13, "appearance13");
            resources.ApplyResources(appearance13.FontData, "appearance13.FontData");
            appearance13.ForceApplyResources = "|FontData";
            this.lblRACode.Appearance = appearance13;
            this.lblRACode.EpiGuid = "af934b11-69d2-4595-9580-93641ada28a0";
            this.lblRACode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRACode.Location = new System.Drawing.Point(48, 235);
            this.lblRACode.Name = "lblRACode";
            this.lblRACode.Size = new System.Drawing.Size(140, 20);
            this.lblRACode.TabIndex = 27;
            resources.ApplyResources(this.lblRACode, "lblRACode");
            // 
            // lblDeferredRev
            // 
            resources.ApplyResources(appearance12, "appearance12");
            resources.ApplyResources(appearance12.FontData, "appearance12.FontData");
            appearance12.ForceApplyResources = "|FontData";
            this.lblDeferredRev.Appearance = appearance12;
            this.lblDeferredRev.EpiGuid = "ee04f348-59ba-4f48-8430-7369a07db23a";
            this.lblDeferredRev.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDeferredRev.Location = new System.Drawing.Point(13, 211);
            this.lblDeferredRev.Name = "lblDeferredRev";
            this.lblDeferredRev.Size = new System.Drawing.Size(176, 20);
            this.lblDeferredRev.TabIndex = 26;
            resources.ApplyResources(this.lblDeferredRev, "lblDeferredRev");
            // 
            // cboRoughCutCode
            // 
            this.cboRoughCutCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboRoughCutCode.CheckedListSettings.CheckStateMember = "";
            this.cboRoughCutCode.DBColumn = "RoughCutCode";
            this.cboRoughCutCode.DescColumnName = "RoughCutParamDescription";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboRoughCutCode.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboRoughCutCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cboRoughCutCode.EpiBinding = "ProdGrup.RoughCutCode";
            this.cboRoughCutCode.EpiGuid = "a5ffebb1-a8a1-4a2a-9557-7dbd10c64dff";
            this.cboRoughCutCode.EpiLabel = "lblRoughCutCode";
            this.cboRoughCutCode.Location = new System.Drawing.Point(188, 184);
            this.cboRoughCutCode.Name = "cboRoughCutCode";
            this.cboRoughCutCode.Size = new System.Drawing.Size(228, 25);
            this.cboRoughCutCode.TabIndex = 25;
            // 
            // lblRoughCutCode
            // 
            resources.ApplyResources(appearance11, "appearance11");
            resources.ApplyResources(appearance11.FontData, "appearance11.FontData");
            appearance11.ForceApplyResources = "|FontData";
            this.lblRoughCutCode.Appearance = appearance11;
            this.lblRoughCutCode.EpiGuid = "fbb6f747-acf3-4360-a724-d78a8b8bb9aa";
            this.lblRoughCutCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRoughCutCode.Location = new System.Drawing.Point(25, 186);
            this.lblRoughCutCode.Name = "lblRoughCutCode";
            this.lblRoughCutCode.Size = new System.Drawing.Size(163, 20);
            this.lblRoughCutCode.TabIndex = 24;
            resources.ApplyResources(this.lblRoughCutCode, "lblRoughCutCode");
            // 
            // cmbTerritory
            // 
            this.cmbTerritory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTerritory.CheckedListSettings.CheckStateMember = "";
            this.cmbTerritory.DBColumn = "TerritoryID";
            this.cmbTerritory.DescColumnName = "TerritoryDesc";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTerritory.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbTerritory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbTerritory.EpiBinding = "ProdGrup.TerritoryID";
            this.cmbTerritory.EpiGuid = "6d229afe-8ff8-401c-a39a-78e9087950b5";
            this.cmbTerritory.EpiLabel = "lblTerritory";
            this.cmbTerritory.Location = new System.Drawing.Point(188, 160);
            this.cmbTerritory.Name = "cmbTerritory";
            this.cmbTerritory.Size = new System.Drawing.Size(228, 25);
            this.cmbTerritory.TabIndex = 23;
            // 
            // lblTerritory
            // 
            resources.ApplyResources(appearance8, "appearance8");
            appearance8.ForceApplyResources = "";
            this.lblTerritory.Appearance = appearance8;
            this.lblTerritory.EpiGuid = "18384b77-f4a6-4ae9-b57b-51886263696c";
            this.lblTerritory.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTerritory.Location = new System.Drawing.Point(68, 160);
            this.lblTerritory.Name = "lblTerritory";
            this.lblTerritory.Size = new System.Drawing.Size(120, 20);
            this.lblTerritory.TabIndex = 22;
            resources.ApplyResources(this.lblTerritory, "lblTerritory");
            // 
            // cmbTaxCat
            // 
            this.cmbTaxCat.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbTaxCat.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbTaxCat.CheckedListSettings.CheckStateMember = "";
            this.cmbTaxCat.DBColumn = "TaxCatID";
            this.cmbTaxCat.DescColumnName = "TaxCatIDDescription";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbTaxCat.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbTaxCat.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbTaxCat.EpiBinding = "ProdGrup.TaxCatID";
            this.cmbTaxCat.EpiGuid = "74673e2c-963a-46ab-a02c-bbb31e83cdf1";
            this.cmbTaxCat.EpiLabel = "lblTax";
            this.cmbTaxCat.Location = new System.Drawing.Point(188, 136);
            this.cmbTaxCat.Name = "cmbTaxCat";
            this.cmbTaxCat.Size = new System.Drawing.Size(228, 25);
            this.cmbTaxCat.TabIndex = 6;
            // 
            // cmbPerson
            // 
            this.cmbPerson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbPerson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbPerson.CheckedListSettings.CheckStateMember = "";
            this.cmbPerson.DBColumn = "PersonID";
            this.cmbPerson.DescColumnName = "PersonIDName";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbPerson.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbPerson.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbPerson.EpiBinding = "ProdGrup.PersonID";
            this.cmbPerson.EpiGuid = "32479da5-a7f4-46eb-b0c4-94b34e595b1b";
            this.cmbPerson.EpiHiddenColumnsAppend = new string[] {
        "InActive"};
            this.cmbPerson.EpiLabel = "lblPlanner";
            this.cmbPerson.Location = new System.Drawing.Point(188, 112);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(228, 25);
            this.cmbPerson.TabIndex = 5;
            // 
            // cmbPlant
            // 
            this.cmbPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbPlant.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbPlant.CheckedListSettings.CheckStateMember = "";
            this.cmbPlant.DBColumn = "Plant";
            this.cmbPlant.DescColumnName = "PlantName";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridBand6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cmbPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbPlant.EpiBinding = "ProdGrup.Plant";
            this.cmbPlant.EpiFiltersParams = new string[] {
        "PlantColumn="};
            this.cmbPlant.EpiGuid = "3ca39116-6c27-4793-a049-ae55249dc6e6";
            this.cmbPlant.EpiLabel = "lblPlant";
            this.cmbPlant.Location = new System.Drawing.Point(188, 64);
            this.cmbPlant.Name = "cmbPlant";
            this.cmbPlant.Size = new System.Drawing.Size(228, 25);
            this.cmbPlant.TabIndex = 3;
            this.cmbPlant.ViewAllCompanies = false;
            // 
            // btnProdGrup
            // 
            this.btnProdGrup.EpiGuid = "a0395af7-ab4f-4a85-b665-eff169c35805";
            this.btnProdGrup.Location = new System.Drawing.Point(68, 15);
            this.btnProdGrup.Name = "btnProdGrup";
            this.btnProdGrup.Size = new System.Drawing.Size(120, 25);
            this.btnProdGrup.TabIndex = 0;
            this.btnProdGrup.TabStop = false;
            resources.ApplyResources(this.btnProdGrup, "btnProdGrup");
            this.btnProdGrup.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // cmbWarr
            // 
            this.cmbWarr.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbWarr.CheckedListSettings.CheckStateMember = "";
            this.cmbWarr.DBColumn = "WarrantyCode";
            this.cmbWarr.DescColumnName = "WarrantyCodeWarrDescription";
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridBand7.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand7.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbWarr.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbWarr.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbWarr.EpiBinding = "ProdGrup.WarrantyCode";
            this.cmbWarr.EpiGuid = "87bcc6e9-c579-42da-b308-a126d27175ea";
            this.cmbWarr.EpiLabel = "lblWarranty";
            this.cmbWarr.Location = new System.Drawing.Point(188, 88);
            this.cmbWarr.Name = "cmbWarr";
            this.cmbWarr.Size = new System.Drawing.Size(228, 25);
            this.cmbWarr.TabIndex = 4;
            // 
            // grp2
            // 
            this.grp2.Controls.Add(this.cmbCompletion);
            this.grp2.Controls.Add(this.cmbClosing);
            this.grp2.Controls.Add(this.lblClosing);
            this.grp2.Controls.Add(this.lblCompletion);
            this.grp2.EpiGuid = "c3f4fd15-a7cd-4336-ae70-98764e4b3679";
            this.grp2.Location = new System.Drawing.Point(6, 292);
            this.grp2.Name = "grp2";
            this.grp2.Size = new System.Drawing.Size(424, 77);
            this.grp2.TabIndex = 61;
            resources.ApplyResources(this.grp2, "grp2");
            // 
            // cmbCompletion
            // 
            this.cmbCompletion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCompletion.CheckedListSettings.CheckStateMember = "";
            this.cmbCompletion.DBColumn = "JobCompletionCode";
            this.cmbCompletion.DescColumnName = "JobCompletionCodeDescription";
            ultraGridBand8.ColHeadersVisible = false;
            ultraGridBand8.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand8.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCompletion.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.cmbCompletion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbCompletion.EpiBinding = "ProdGrup.JobCompletionCode";
            this.cmbCompletion.EpiGuid = "c12bdaa4-ef6a-4295-841c-8e867b7ceb6a";
            this.cmbCompletion.EpiLabel = "lblCompletion";
            this.cmbCompletion.Location = new System.Drawing.Point(188, 17);
            this.cmbCompletion.Name = "cmbCompletion";
            this.cmbCompletion.Size = new System.Drawing.Size(228, 25);
            this.cmbCompletion.TabIndex = 1;
            // 
            // cmbClosing
            // 
            this.cmbClosing.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbClosing.CheckedListSettings.CheckStateMember = "";
            this.cmbClosing.DBColumn = "JobClosingCode";
            this.cmbClosing.DescColumnName = "JobClosingCodeDescription";
            ultraGridBand9.ColHeadersVisible = false;
            ultraGridBand9.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand9.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbClosing.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.cmbClosing.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbClosing.EpiBinding = "ProdGrup.JobClosingCode";
            this.cmbClosing.EpiGuid = "42e3e9a0-597e-4314-aeae-aa14a96cd418";
            this.cmbClosing.EpiLabel = "lblClosing";
            this.cmbClosing.Location = new System.Drawing.Point(188, 41);
            this.cmbClosing.Name = "cmbClosing";
            this.cmbClosing.Size = new System.Drawing.Size(228, 25);
            this.cmbClosing.TabIndex = 3;
            // 
            // lblClosing
            // 
            resources.ApplyResources(appearance9, "appearance9");
            resources.ApplyResources(appearance9.FontData, "appearance9.FontData");
            appearance9.ForceApplyResources = "|FontData";
            this.lblClosing.Appearance = appearance9;
            this.lblClosing.EpiGuid = "f53c4cfc-442b-4a92-a602-2bbb131ff26d";
            this.lblClosing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblClosing.Location = new System.Drawing.Point(25, 41);
            this.lblClosing.Name = "lblClosing";
            this.lblClosing.Size = new System.Drawing.Size(163, 20);
            this.lblClosing.TabIndex = 2;
            resources.ApplyResources(this.lblClosing, "lblClosing");
            // 
            // lblCompletion
            // 
            resources.ApplyResources(appearance10, "appearance10");
            resources.ApplyResources(appearance10.FontData, "appearance10.FontData");
            appearance10.ForceApplyResources = "|FontData";
            this.lblCompletion.Appearance = appearance10;
            this.lblCompletion.EpiGuid = "eaf99291-a52c-4451-8ea4-e36586d077ab";
            this.lblCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCompletion.Location = new System.Drawing.Point(25, 17);
            this.lblCompletion.Name = "lblCompletion";
            this.lblCompletion.Size = new System.Drawing.Size(163, 20);
            this.lblCompletion.TabIndex = 0;
            resources.ApplyResources(this.lblCompletion, "lblCompletion");
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.grp2);
            this.Controls.Add(this.grp1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(436, 380);
            this.Controls.SetChildIndex(this.grp1, 0);
            this.Controls.SetChildIndex(this.grp2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.taxCatData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plantData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp1)).EndInit();
            this.grp1.ResumeLayout(false);
            this.grp1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRACodeCombo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboRoughCutCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTaxCat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbWarr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grp2)).EndInit();
            this.grp2.ResumeLayout(false);
            this.grp2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompletion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClosing)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
