namespace Erp.UI.App.ProdGrupEntry {
    public class ListPanel : Ice.Lib.Framework.EpiBasePanel {
        public Ice.Lib.Framework.EpiUltraGrid ugdProdGrup;
        private System.ComponentModel.Container components = null;

        public ListPanel() {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        private void InitializeComponent() {
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProdGrup", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarrantyCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Plant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCatID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Character10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Number20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Date20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox11");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox12");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox13");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox14");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox15");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox16");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox17");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox18");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox19");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CheckBox20");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar01");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar02");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar03");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar04");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar05");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar06");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar07");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar08");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar09");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShortChar10");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobCompletionCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobClosingCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoughCutCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PriceGroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DeferredRev");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RACode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalProdGrup");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GlobalLock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdFamilyID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryID");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListPanel));
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobClosingCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("JobCompletionCodeDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonIDName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlantName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RASchedCdRADesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RoughCutParamDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TaxCatIDDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("WarrantyCodeWarrDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowIdent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("DBRowIdent");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupPlant");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LRProdGrupEntityGLC");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.ugdProdGrup = new Ice.Lib.Framework.EpiUltraGrid();
            this.prodGrupData = new Erp.BO.ProdGrupDataSet();
            this.cmbPlant = new Erp.UI.Controls.Combos.PlantCombo();
            this.cmbPerson = new Erp.UI.Controls.Combos.PersonCombo();
            this.cmbCompletion = new Erp.UI.Controls.Combos.JobClosingCdCombo();
            this.cmbClosing = new Erp.UI.Controls.Combos.JobClosingCdCombo();
            this.cmbTerritory = new Erp.UI.Controls.Combos.SalesTerCombo();
            this.cmbRACodeCombo1 = new Erp.UI.Controls.Combos.RACodeCombo();
            ((System.ComponentModel.ISupportInitialize)(this.ugdProdGrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodGrupData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompletion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClosing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerritory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRACodeCombo1)).BeginInit();
            this.SuspendLayout();
            // 
            // ugdProdGrup
            // 
            this.ugdProdGrup.BaseCurrencyCols = new string[0];
            this.ugdProdGrup.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ugdProdGrup.DataSource = this.prodGrupData.ProdGrup;
            this.ugdProdGrup.DisabledColumns = new string[0];
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Width = 61;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Width = 132;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Width = 130;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn8.Hidden = true;
            ultraGridColumn9.Header.VisiblePosition = 8;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn10.Header.VisiblePosition = 9;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn11.Header.VisiblePosition = 10;
            ultraGridColumn11.Hidden = true;
            ultraGridColumn12.Header.VisiblePosition = 11;
            ultraGridColumn12.Hidden = true;
            ultraGridColumn13.Header.VisiblePosition = 12;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn14.Header.VisiblePosition = 13;
            ultraGridColumn14.Hidden = true;
            ultraGridColumn15.Header.VisiblePosition = 14;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn16.Header.VisiblePosition = 15;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn17.Header.VisiblePosition = 16;
            ultraGridColumn17.Hidden = true;
            ultraGridColumn18.Header.VisiblePosition = 17;
            ultraGridColumn18.Hidden = true;
            ultraGridColumn19.Header.VisiblePosition = 18;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn20.Header.VisiblePosition = 19;
            ultraGridColumn20.Hidden = true;
            ultraGridColumn21.Header.VisiblePosition = 20;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn22.Header.VisiblePosition = 21;
            ultraGridColumn22.Hidden = true;
            ultraGridColumn23.Header.VisiblePosition = 22;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.VisiblePosition = 23;
            ultraGridColumn24.Hidden = true;
            ultraGridColumn25.Header.VisiblePosition = 24;
            ultraGridColumn25.Hidden = true;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn26.Hidden = true;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn27.Hidden = true;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn28.Hidden = true;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn29.Hidden = true;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn30.Hidden = true;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn31.Hidden = true;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn32.Hidden = true;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn33.Hidden = true;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn34.Hidden = true;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn35.Hidden = true;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn36.Hidden = true;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn37.Hidden = true;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn38.Hidden = true;
            ultraGridColumn39.Header.VisiblePosition = 39;
            ultraGridColumn39.Hidden = true;
            ultraGridColumn40.Header.VisiblePosition = 41;
            ultraGridColumn40.Hidden = true;
            ultraGridColumn41.Header.VisiblePosition = 44;
            ultraGridColumn41.Hidden = true;
            ultraGridColumn42.Header.VisiblePosition = 48;
            ultraGridColumn42.Hidden = true;
            ultraGridColumn43.Header.VisiblePosition = 51;
            ultraGridColumn43.Hidden = true;
            ultraGridColumn44.Header.VisiblePosition = 54;
            ultraGridColumn44.Hidden = true;
            ultraGridColumn45.Header.VisiblePosition = 57;
            ultraGridColumn45.Hidden = true;
            ultraGridColumn46.Header.VisiblePosition = 58;
            ultraGridColumn46.Hidden = true;
            ultraGridColumn47.Header.VisiblePosition = 59;
            ultraGridColumn47.Hidden = true;
            ultraGridColumn48.Header.VisiblePosition = 60;
            ultraGridColumn48.Hidden = true;
            ultraGridColumn49.Header.VisiblePosition = 63;
            ultraGridColumn49.Hidden = true;
            ultraGridColumn50.Header.VisiblePosition = 64;
            ultraGridColumn50.Hidden = true;
            ultraGridColumn51.Header.VisiblePosition = 65;
            ultraGridColumn51.Hidden = true;
            ultraGridColumn52.Header.VisiblePosition = 66;
            ultraGridColumn52.Hidden = true;
            ultraGridColumn53.Header.VisiblePosition = 67;
            ultraGridColumn53.Hidden = true;
            ultraGridColumn54.Header.VisiblePosition = 68;
            ultraGridColumn54.Hidden = true;
            ultraGridColumn55.Header.VisiblePosition = 69;
            ultraGridColumn55.Hidden = true;
            ultraGridColumn56.Header.VisiblePosition = 71;
            ultraGridColumn56.Hidden = true;
            ultraGridColumn57.Header.VisiblePosition = 72;
            ultraGridColumn57.Hidden = true;
            ultraGridColumn58.Header.VisiblePosition = 73;
            ultraGridColumn58.Hidden = true;
            ultraGridColumn59.Header.VisiblePosition = 74;
            ultraGridColumn59.Hidden = true;
            ultraGridColumn60.Header.VisiblePosition = 75;
            ultraGridColumn60.Hidden = true;
            ultraGridColumn61.Header.VisiblePosition = 76;
            ultraGridColumn61.Hidden = true;
            ultraGridColumn62.Header.VisiblePosition = 77;
            ultraGridColumn62.Hidden = true;
            ultraGridColumn63.Header.VisiblePosition = 78;
            ultraGridColumn63.Hidden = true;
            ultraGridColumn64.Header.VisiblePosition = 80;
            ultraGridColumn64.Hidden = true;
            ultraGridColumn65.Header.VisiblePosition = 84;
            ultraGridColumn65.Hidden = true;
            ultraGridColumn66.Header.VisiblePosition = 85;
            ultraGridColumn66.Hidden = true;
            ultraGridColumn67.Header.VisiblePosition = 87;
            ultraGridColumn67.Hidden = true;
            ultraGridColumn68.Header.VisiblePosition = 88;
            ultraGridColumn68.Hidden = true;
            ultraGridColumn69.Header.VisiblePosition = 89;
            ultraGridColumn69.Hidden = true;
            ultraGridColumn70.Header.VisiblePosition = 90;
            ultraGridColumn70.Hidden = true;
            ultraGridColumn71.Header.VisiblePosition = 91;
            ultraGridColumn71.Hidden = true;
            ultraGridColumn72.Header.VisiblePosition = 92;
            ultraGridColumn72.Hidden = true;
            ultraGridColumn73.Header.VisiblePosition = 93;
            ultraGridColumn73.Hidden = true;
            ultraGridColumn74.Header.VisiblePosition = 94;
            ultraGridColumn74.Hidden = true;
            ultraGridColumn75.Header.VisiblePosition = 95;
            ultraGridColumn75.Hidden = true;
            ultraGridColumn76.Header.VisiblePosition = 96;
            ultraGridColumn76.Hidden = true;
            ultraGridColumn77.Header.VisiblePosition = 97;
            ultraGridColumn77.Hidden = true;
            ultraGridColumn78.Header.VisiblePosition = 98;
            ultraGridColumn78.Hidden = true;
            ultraGridColumn79.Header.VisiblePosition = 99;
            ultraGridColumn79.Hidden = true;
            ultraGridColumn80.Header.VisiblePosition = 101;
            ultraGridColumn80.Hidden = true;
            ultraGridColumn81.Header.VisiblePosition = 102;
            ultraGridColumn81.Hidden = true;
            ultraGridColumn82.Header.VisiblePosition = 103;
            ultraGridColumn82.Hidden = true;
            ultraGridColumn83.Header.VisiblePosition = 104;
            ultraGridColumn83.Hidden = true;
            ultraGridColumn84.Header.VisiblePosition = 105;
            ultraGridColumn84.Hidden = true;
            ultraGridColumn85.Header.VisiblePosition = 106;
            ultraGridColumn85.Hidden = true;
            ultraGridColumn86.Header.VisiblePosition = 107;
            ultraGridColumn86.Hidden = true;
            ultraGridColumn87.Header.VisiblePosition = 108;
            ultraGridColumn87.Hidden = true;
            ultraGridColumn88.Header.VisiblePosition = 79;
            ultraGridColumn89.Header.VisiblePosition = 82;
            ultraGridColumn90.Header.VisiblePosition = 42;
            ultraGridColumn90.Hidden = true;
            ultraGridColumn91.Header.VisiblePosition = 43;
            ultraGridColumn91.Hidden = true;
            ultraGridColumn92.Header.VisiblePosition = 45;
            ultraGridColumn92.Hidden = true;
            ultraGridColumn93.Header.VisiblePosition = 46;
            ultraGridColumn94.Header.VisiblePosition = 49;
            ultraGridColumn95.Header.VisiblePosition = 50;
            ultraGridColumn96.Header.VisiblePosition = 52;
            ultraGridColumn97.Header.VisiblePosition = 53;
            ultraGridColumn98.Header.VisiblePosition = 55;
            ultraGridColumn99.Header.VisiblePosition = 56;
            ultraGridColumn100.Header.Caption = resources.GetString("resource.Caption");
            ultraGridColumn100.Header.VisiblePosition = 109;
            ultraGridColumn101.Header.VisiblePosition = 110;
            ultraGridColumn101.Hidden = true;
            ultraGridColumn102.Header.VisiblePosition = 83;
            ultraGridColumn102.Hidden = true;
            ultraGridColumn103.Header.VisiblePosition = 81;
            ultraGridColumn103.Hidden = true;
            ultraGridColumn104.Header.VisiblePosition = 70;
            ultraGridColumn104.Hidden = true;
            ultraGridColumn105.Header.Caption = resources.GetString("resource.Caption1");
            ultraGridColumn105.Header.VisiblePosition = 38;
            ultraGridColumn105.Hidden = true;
            ultraGridColumn105.Width = 137;
            ultraGridColumn106.Header.VisiblePosition = 61;
            ultraGridColumn106.Hidden = true;
            ultraGridColumn107.Header.VisiblePosition = 62;
            ultraGridColumn108.Header.VisiblePosition = 86;
            ultraGridColumn108.Hidden = true;
            ultraGridColumn109.Header.VisiblePosition = 100;
            ultraGridColumn109.Hidden = true;
            ultraGridColumn110.Header.VisiblePosition = 40;
            ultraGridColumn110.Hidden = true;
            ultraGridColumn111.Header.VisiblePosition = 47;
            ultraGridColumn111.Hidden = true;
            ultraGridColumn112.Header.VisiblePosition = 111;
            ultraGridColumn112.Hidden = true;
            ultraGridColumn113.Header.VisiblePosition = 113;
            ultraGridColumn114.Header.VisiblePosition = 112;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51,
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60,
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87,
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105,
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114});
            this.ugdProdGrup.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.ugdProdGrup.DisplayLayout.MaxBandDepth = 1;
            this.ugdProdGrup.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.ugdProdGrup.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.ugdProdGrup.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.ugdProdGrup.DocCurrencyCols = new string[0];
            this.ugdProdGrup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugdProdGrup.EpiBinding = "ProdGrup";
            this.ugdProdGrup.EpiGuid = "392cf1f8-4e74-47b0-8779-b038a643fe90";
            this.ugdProdGrup.Location = new System.Drawing.Point(0, 0);
            this.ugdProdGrup.Name = "ugdProdGrup";
            this.ugdProdGrup.PreserveColSettings = new string[0];
            this.ugdProdGrup.Size = new System.Drawing.Size(570, 352);
            this.ugdProdGrup.TabIndex = 40;
            resources.ApplyResources(this.ugdProdGrup, "ugdProdGrup");
            this.ugdProdGrup.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
            // 
            // prodGrupData
            // 
            this.prodGrupData.DataSetName = "ProdGrupDataSet";
            this.prodGrupData.Locale = new System.Globalization.CultureInfo("en-US");
            this.prodGrupData.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmbPlant
            // 
            this.cmbPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbPlant.CheckedListSettings.CheckStateMember = "";
            this.cmbPlant.DBColumn = "Plant";
            this.cmbPlant.DescColumnName = "PlantName";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cmbPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbPlant.EpiBinding = "ProdGrup.Plant";
            this.cmbPlant.EpiFiltersParams = new string[] {
        "PlantColumn="};
            this.cmbPlant.EpiGuid = "22735316-5109-446d-960a-364016baf2d9";
            this.cmbPlant.Location = new System.Drawing.Point(235, 166);
            this.cmbPlant.Name = "cmbPlant";
            this.cmbPlant.Size = new System.Drawing.Size(100, 22);
            this.cmbPlant.TabIndex = 41;
            this.cmbPlant.ViewAllCompanies = false;
            this.cmbPlant.Visible = false;
            // 
            // cmbPerson
            // 
            this.cmbPerson.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbPerson.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbPerson.CheckedListSettings.CheckStateMember = "";
            this.cmbPerson.DBColumn = "PersonID";
            this.cmbPerson.DescColumnName = "PersonIDName";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbPerson.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cmbPerson.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbPerson.EpiBinding = "ProdGrup.PersonID";
            this.cmbPerson.EpiGuid = "f6899a5c-e1b5-4080-acea-9af3d2bfe001";
            this.cmbPerson.EpiHiddenColumnsAppend = new string[] {
        "InActive"};
            this.cmbPerson.Location = new System.Drawing.Point(222, 198);
            this.cmbPerson.Name = "cmbPerson";
            this.cmbPerson.Size = new System.Drawing.Size(132, 22);
            this.cmbPerson.TabIndex = 42;
            this.cmbPerson.Visible = false;
            // 
            // cmbCompletion
            // 
            this.cmbCompletion.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbCompletion.CheckedListSettings.CheckStateMember = "";
            this.cmbCompletion.DBColumn = "JobCompletionCode";
            this.cmbCompletion.DescColumnName = "JobCompletionCodeDescription";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbCompletion.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cmbCompletion.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbCompletion.EpiBinding = "ProdGrup.JobCompletionCode";
            this.cmbCompletion.EpiGuid = "8d28cbc1-e90b-46b6-a217-9fb2b8ac89e2";
            this.cmbCompletion.Location = new System.Drawing.Point(171, 166);
            this.cmbCompletion.Name = "cmbCompletion";
            this.cmbCompletion.Size = new System.Drawing.Size(228, 22);
            this.cmbCompletion.TabIndex = 43;
            this.cmbCompletion.Visible = false;
            // 
            // cmbClosing
            // 
            this.cmbClosing.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbClosing.CheckedListSettings.CheckStateMember = "";
            this.cmbClosing.DBColumn = "JobClosingCode";
            this.cmbClosing.DescColumnName = "JobClosingCodeDescription";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbClosing.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cmbClosing.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbClosing.EpiBinding = "ProdGrup.JobClosingCode";
            this.cmbClosing.EpiGuid = "a89fe977-5abc-4ba0-892c-4333a882baa4";
            this.cmbClosing.Location = new System.Drawing.Point(177, 172);
            this.cmbClosing.Name = "cmbClosing";
            this.cmbClosing.Size = new System.Drawing.Size(228, 22);
            this.cmbClosing.TabIndex = 44;
            this.cmbClosing.Visible = false;
            // 
            // cmbTerritory
            // 
            this.cmbTerritory.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbTerritory.CheckedListSettings.CheckStateMember = "";
            this.cmbTerritory.DBColumn = "TerritoryID";
            this.cmbTerritory.DescColumnName = "TerritoryDesc";
            ultraGridBand6.ColHeadersVisible = false;
            ultraGridBand6.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand6.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbTerritory.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.cmbTerritory.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbTerritory.EpiBinding = "ProdGrup.TerritoryID";
            this.cmbTerritory.EpiGuid = "493c7040-ce78-4ae3-aa45-5f1da4edf897";
            this.cmbTerritory.Location = new System.Drawing.Point(183, 178);
            this.cmbTerritory.Name = "cmbTerritory";
            this.cmbTerritory.Size = new System.Drawing.Size(228, 22);
            this.cmbTerritory.TabIndex = 45;
            this.cmbTerritory.Visible = false;
            // 
            // cmbRACodeCombo1
            // 
            this.cmbRACodeCombo1.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
            this.cmbRACodeCombo1.CheckedListSettings.CheckStateMember = "";
            this.cmbRACodeCombo1.DBColumn = "RACode";
            this.cmbRACodeCombo1.DescColumnName = "RASchedCdRADesc";
            ultraGridBand7.ColHeadersVisible = false;
            ultraGridBand7.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Solid;
            ultraGridBand7.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Solid;
            this.cmbRACodeCombo1.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.cmbRACodeCombo1.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded3;
            this.cmbRACodeCombo1.EpiBinding = "ProdGrup.RACode";
            this.cmbRACodeCombo1.EpiGuid = "75acf686-1901-4080-8da1-19da16715e05";
            this.cmbRACodeCombo1.Location = new System.Drawing.Point(264, 144);
            this.cmbRACodeCombo1.Name = "cmbRACodeCombo1";
            this.cmbRACodeCombo1.Size = new System.Drawing.Size(100, 22);
            this.cmbRACodeCombo1.TabIndex = 46;
            // 
            // ListPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.cmbRACodeCombo1);
            this.Controls.Add(this.ugdProdGrup);
            this.Controls.Add(this.cmbPlant);
            this.Controls.Add(this.cmbPerson);
            this.Controls.Add(this.cmbCompletion);
            this.Controls.Add(this.cmbClosing);
            this.Controls.Add(this.cmbTerritory);
            this.EpiTabIndex = 1;
            this.Name = "ListPanel";
            this.Size = new System.Drawing.Size(570, 352);
            this.Controls.SetChildIndex(this.cmbTerritory, 0);
            this.Controls.SetChildIndex(this.cmbClosing, 0);
            this.Controls.SetChildIndex(this.cmbCompletion, 0);
            this.Controls.SetChildIndex(this.cmbPerson, 0);
            this.Controls.SetChildIndex(this.cmbPlant, 0);
            this.Controls.SetChildIndex(this.ugdProdGrup, 0);
            this.Controls.SetChildIndex(this.cmbRACodeCombo1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ugdProdGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodGrupData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCompletion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbClosing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTerritory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbRACodeCombo1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private Erp.BO.ProdGrupDataSet prodGrupData;
        internal Erp.UI.Controls.Combos.PlantCombo cmbPlant;
        internal Erp.UI.Controls.Combos.PersonCombo cmbPerson;
        internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbCompletion;
        internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbClosing;
        internal Erp.UI.Controls.Combos.SalesTerCombo cmbTerritory;
        public Erp.UI.Controls.Combos.RACodeCombo cmbRACodeCombo1;
    }
}
