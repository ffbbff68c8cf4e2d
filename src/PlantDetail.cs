/*
 * Builds a panel of plant settings: grp1 holds the owner plant, supply plant and planner combos,
 * and grp2 holds the job completion and closing code combos. Each combo names its caption label
 * through EpiLabel and binds through EpiBinding to a column of the Plant view; the constructor
 * lays everything out via InitializeComponent.
 */
using System.Drawing;
using System.Windows.Forms;

using Infragistics.Win.UltraWinGrid;

using Ice.Lib.Framework;
using Ice.Core;

using Erp.UI.Shared;

namespace Erp.UI.App.ProdGrupEntry
{
	public class PlantDetail : Ice.Lib.Framework.EpiBasePanel
	{
		 private Ice.Lib.Framework.EpiLabel lblSupply;
		 private Ice.Lib.Framework.EpiGroupBox grp1;
		 
		#region Custom Panel Globals

		#region Global Panel Variables and Constants

		#endregion


		#region Global Panel Structs


		#endregion


		private System.ComponentModel.Container components = null;

		#region Adapter Declarations
		#endregion

		#region BAQ Declarations

		#endregion



		#endregion

		public PlantDetail()
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();
		}

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only when disposing is true; base.Dispose runs
			// afterward in every case.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

        /// <summary>
        /// This method will add designer items to this panel
        /// </summary>
        private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PlantDetail));
			Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand23 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand22 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand24 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand25 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand26 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
			this.lblSupply = new Ice.Lib.Framework.EpiLabel();
			this.grp1 = new Ice.Lib.Framework.EpiGroupBox();
			this.lblOwner = new Ice.Lib.Framework.EpiLabel();
			this.cmbPlanner = new Erp.UI.Controls.Combos.PersonCombo();
			this.cmbSupplyPlant = new Erp.UI.Controls.Combos.PlantCombo();
			this.lblPlanner = new Ice.Lib.Framework.EpiLabel();
			this.cmbOwnerPlant = new Erp.UI.Controls.Combos.PlantCombo();
			this.grp2 = new Ice.Lib.Framework.EpiGroupBox();
			this.cmbCompletionPlant = new Erp.UI.Controls.Combos.JobClosingCdCombo();
			this.cmbClosingPlant = new Erp.UI.Controls.Combos.JobClosingCdCombo();
			this.lblClosing = new Ice.Lib.Framework.EpiLabel();
			this.lblCompletion = new Ice.Lib.Framework.EpiLabel();
			((System.ComponentModel.ISupportInitialize)(this.grp1)).BeginInit();
			this.grp1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlanner)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSupplyPlant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOwnerPlant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grp2)).BeginInit();
			this.grp2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompletionPlant)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbClosingPlant)).BeginInit();
			this.SuspendLayout();
			// 
			// lblSupply
			// 
			resources.ApplyResources(appearance2, "appearance2");
			resources.ApplyResources(appearance2.FontData, "appearance2.FontData");
			appearance2.ForceApplyResources = "|FontData";
			this.lblSupply.Appearance = appearance2;
			this.lblSupply.EpiGuid = "7a5a5dca-9653-4b40-854b-76f814d1d3ad";
			this.lblSupply.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblSupply.Location = new System.Drawing.Point(25, 33);
			this.lblSupply.Name = "lblSupply";
			this.lblSupply.Size = new System.Drawing.Size(137, 20);
			this.lblSupply.TabIndex = 14;
			resources.ApplyResources(this.lblSupply, "lblSupply");
			// 
			// grp1
			// 
			this.grp1.Controls.Add(this.lblOwner);
			this.grp1.Controls.Add(this.cmbPlanner);
			this.grp1.Controls.Add(this.lblSupply);
			this.grp1.Controls.Add(this.cmbSupplyPlant);
			this.grp1.Controls.Add(this.lblPlanner);
			this.grp1.Controls.Add(this.cmbOwnerPlant);
			this.grp1.EpiGuid = "ee4bd9fa-d0af-4e5a-a6cd-ab3d5685690a";
			this.grp1.Location = new System.Drawing.Point(9, 1);
			this.grp1.Name = "grp1";
			this.grp1.Size = new System.Drawing.Size(398, 96);
			this.grp1.TabIndex = 11;
			// 
			// lblOwner
			// 
			resources.ApplyResources(appearance5, "appearance5");
			resources.ApplyResources(appearance5.FontData, "appearance5.FontData");
			appearance5.ForceApplyResources = "|FontData";
			this.lblOwner.Appearance = appearance5;
			this.lblOwner.EpiGuid = "f53f5a81-68d1-4320-b7d7-461271a12cec";
			this.lblOwner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblOwner.Location = new System.Drawing.Point(25, 11);
			this.lblOwner.Name = "lblOwner";
			this.lblOwner.Size = new System.Drawing.Size(137, 20);
			this.lblOwner.TabIndex = 73;
			resources.ApplyResources(this.lblOwner, "lblOwner");
			// 
			// cmbPlanner
			// 
			this.cmbPlanner.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbPlanner.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbPlanner.CheckedListSettings.CheckStateMember = "";
			this.cmbPlanner.DBColumn = "Planner";
			this.cmbPlanner.DescColumnName = "PlannerName";
			ultraGridBand23.ColHeadersVisible = false;
			ultraGridBand23.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand23.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbPlanner.DisplayLayout.BandsSerializer.Add(ultraGridBand23);
			this.cmbPlanner.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbPlanner.EpiBinding = "Plant.Planner";
			this.cmbPlanner.EpiGuid = "23f0e32a-f6d5-4748-b0f2-6167472b7c3f";
			this.cmbPlanner.EpiLabel = "lblPlanner";
			this.cmbPlanner.Location = new System.Drawing.Point(162, 59);
			this.cmbPlanner.Name = "cmbPlanner";
			this.cmbPlanner.Size = new System.Drawing.Size(228, 25);
			this.cmbPlanner.TabIndex = 17;
			// 
			// cmbSupplyPlant
			// 
			this.cmbSupplyPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbSupplyPlant.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbSupplyPlant.CheckedListSettings.CheckStateMember = "";
			this.cmbSupplyPlant.DBColumn = "SupplyPlant";
			this.cmbSupplyPlant.DescColumnName = "SupplyPlantName";
			ultraGridBand22.ColHeadersVisible = false;
			ultraGridBand22.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand22.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbSupplyPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand22);
			this.cmbSupplyPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbSupplyPlant.EpiBinding = "Plant.SupplyPlant";
			this.cmbSupplyPlant.EpiFiltersParams = new string[] {
        "PlantColumn=?[SupplyPlant]"};
			this.cmbSupplyPlant.EpiGuid = "d51ca0c9-2d77-4739-9ec6-6a1f51689c6e";
			this.cmbSupplyPlant.EpiLabel = "lblSupply";
			this.cmbSupplyPlant.Location = new System.Drawing.Point(162, 35);
			this.cmbSupplyPlant.Name = "cmbSupplyPlant";
			this.cmbSupplyPlant.Size = new System.Drawing.Size(228, 25);
			this.cmbSupplyPlant.TabIndex = 15;
			this.cmbSupplyPlant.ViewAllCompanies = false;
			// 
			// lblPlanner
			// 
			resources.ApplyResources(appearance7, "appearance7");
			resources.ApplyResources(appearance7.FontData, "appearance7.FontData");
			appearance7.ForceApplyResources = "|FontData";
			this.lblPlanner.Appearance = appearance7;
			this.lblPlanner.EpiGuid = "de94dd6b-d647-48e4-90d4-6d3c380a369c";
			this.lblPlanner.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblPlanner.Location = new System.Drawing.Point(25, 57);
			this.lblPlanner.Name = "lblPlanner";
			this.lblPlanner.Size = new System.Drawing.Size(137, 20);
			this.lblPlanner.TabIndex = 16;
			resources.ApplyResources(this.lblPlanner, "lblPlanner");
			// 
			// cmbOwnerPlant
			// 
			this.cmbOwnerPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbOwnerPlant.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbOwnerPlant.CheckedListSettings.CheckStateMember = "";
			this.cmbOwnerPlant.DBColumn = "OwnerPlant";
			this.cmbOwnerPlant.DescColumnName = "OwnerPlantName";
			ultraGridBand24.ColHeadersVisible = false;
			ultraGridBand24.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand24.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbOwnerPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand24);
			this.cmbOwnerPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbOwnerPlant.EpiBinding = "Plant.OwnerPlant";
			this.cmbOwnerPlant.EpiFiltersParams = new string[] {
        "PlantColumn="};
			this.cmbOwnerPlant.EpiGuid = "8d268bd5-2de8-4762-92a4-868f35081146";
			this.cmbOwnerPlant.EpiLabel = "lblOwner";
			this.cmbOwnerPlant.Location = new System.Drawing.Point(162, 11);
			this.cmbOwnerPlant.Name = "cmbOwnerPlant";
			this.cmbOwnerPlant.Size = new System.Drawing.Size(228, 25);
			this.cmbOwnerPlant.TabIndex = 3;
			this.cmbOwnerPlant.ViewAllCompanies = false;
			// 
			// grp2
			// 
			this.grp2.Controls.Add(this.cmbCompletionPlant);
			this.grp2.Controls.Add(this.cmbClosingPlant);
			this.grp2.Controls.Add(this.lblClosing);
			this.grp2.Controls.Add(this.lblCompletion);
			this.grp2.EpiGuid = "0a52f60b-5abd-487c-aa54-83b8141bdd72";
			this.grp2.Location = new System.Drawing.Point(8, 107);
			this.grp2.Name = "grp2";
			this.grp2.Size = new System.Drawing.Size(399, 72);
			this.grp2.TabIndex = 72;
			resources.ApplyResources(this.grp2, "grp2");
			// 
			// cmbCompletionPlant
			// 
			this.cmbCompletionPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbCompletionPlant.CheckedListSettings.CheckStateMember = "";
			this.cmbCompletionPlant.DBColumn = "JobCompletionCode";
			this.cmbCompletionPlant.DescColumnName = "JobCompletionCodeDescription";
			ultraGridBand25.ColHeadersVisible = false;
			ultraGridBand25.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand25.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbCompletionPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand25);
			this.cmbCompletionPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbCompletionPlant.EpiBinding = "Plant.JobCompletionCode";
			this.cmbCompletionPlant.EpiGuid = "b79de6b3-b530-45e1-8cc1-864c19f0919a";
			this.cmbCompletionPlant.EpiLabel = "lblCompletion";
			this.cmbCompletionPlant.Location = new System.Drawing.Point(164, 19);
			this.cmbCompletionPlant.Name = "cmbCompletionPlant";
			this.cmbCompletionPlant.Size = new System.Drawing.Size(228, 25);
			this.cmbCompletionPlant.TabIndex = 5;
			// 
			// cmbClosingPlant
			// 
			this.cmbClosingPlant.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
			this.cmbClosingPlant.CheckedListSettings.CheckStateMember = "";
			this.cmbClosingPlant.DBColumn = "JobClosingCode";
			this.cmbClosingPlant.DescColumnName = "JobClosingCodeDescription";
			ultraGridBand26.ColHeadersVisible = false;
			ultraGridBand26.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
			ultraGridBand26.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
			this.cmbClosingPlant.DisplayLayout.BandsSerializer.Add(ultraGridBand26);
			this.cmbClosingPlant.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbClosingPlant.EpiBinding = "Plant.JobClosingCode";
			this.cmbClosingPlant.EpiGuid = "c1090c44-2957-4c88-85ea-bde221262eb0";
			this.cmbClosingPlant.EpiLabel = "lblClosing";
			this.cmbClosingPlant.Location = new System.Drawing.Point(164, 43);
			this.cmbClosingPlant.Name = "cmbClosingPlant";
			this.cmbClosingPlant.Size = new System.Drawing.Size(228, 25);
			this.cmbClosingPlant.TabIndex = 4;
			// 
			// lblClosing
			// 
			resources.ApplyResources(appearance4, "appearance4");
			resources.ApplyResources(appearance4.FontData, "appearance4.FontData");
			appearance4.ForceApplyResources = "|FontData";
			this.lblClosing.Appearance = appearance4;
			this.lblClosing.EpiGuid = "10d97acf-438c-4d82-bb1c-6d0224b9e1c6";
			this.lblClosing.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblClosing.Location = new System.Drawing.Point(25, 43);
			this.lblClosing.Name = "lblClosing";
			this.lblClosing.Size = new System.Drawing.Size(138, 20);
			this.lblClosing.TabIndex = 1;
			resources.ApplyResources(this.lblClosing, "lblClosing");
			// 
			// lblCompletion
			// 
			resources.ApplyResources(appearance6, "appearance6");
			resources.ApplyResources(appearance6.FontData, "appearance6.FontData");
			appearance6.ForceApplyResources = "|FontData";
			this.lblCompletion.Appearance = appearance6;
			this.lblCompletion.EpiGuid = "6dbaa32a-51ce-495d-a0a4-c603bb39ad13";
			this.lblCompletion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
			this.lblCompletion.Location = new System.Drawing.Point(6, 19);
			this.lblCompletion.Name = "lblCompletion";
			this.lblCompletion.Size = new System.Drawing.Size(158, 20);
			this.lblCompletion.TabIndex = 0;
			resources.ApplyResources(this.lblCompletion, "lblCompletion");
			// 
			// PlantDetail
			// 
			this.Controls.Add(this.grp2);
			this.Controls.Add(this.grp1);
			this.Name = "PlantDetail";
			this.Size = new System.Drawing.Size(414, 185);
			this.Controls.SetChildIndex(this.grp1, 0);
			this.Controls.SetChildIndex(this.grp2, 0);
			((System.ComponentModel.ISupportInitialize)(this.grp1)).EndInit();
			this.grp1.ResumeLayout(false);
			this.grp1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlanner)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbSupplyPlant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbOwnerPlant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grp2)).EndInit();
			this.grp2.ResumeLayout(false);
			this.grp2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.cmbCompletionPlant)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbClosingPlant)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		 private Ice.Lib.Framework.EpiLabel lblCompletion;
		 private Ice.Lib.Framework.EpiLabel lblOwner;
		 private Ice.Lib.Framework.EpiLabel lblPlanner;		 
		 /// <summary>
		 /// These combos are internal, unlike the labels and group boxes, so other classes in this
		 /// assembly can reach them.
		 /// </summary>
		 internal Erp.UI.Controls.Combos.PlantCombo cmbOwnerPlant;
		 internal Erp.UI.Controls.Combos.PlantCombo cmbSupplyPlant;
		 internal Erp.UI.Controls.Combos.PersonCombo cmbPlanner;
		 private Ice.Lib.Framework.EpiGroupBox grp2;
		 internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbCompletionPlant;
		 internal Erp.UI.Controls.Combos.JobClosingCdCombo cmbClosingPlant;
		 private Ice.Lib.Framework.EpiLabel lblClosing;
	}
}
