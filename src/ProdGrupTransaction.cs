/*
 * Loads product groups through an adapter and coordinates add, save, undo, delete, refresh and
 * search across three linked views: groups, their plants and their entity GLC rows.
 * TransactionLoad must run first. It connects the adapter, builds the views over the adapter's
 * tables, ties the child views to the group view by ProdCode, and subscribes the row, view and
 * column handlers. Any row or view change calls Update, so pending edits are saved or rejected
 * before moving on, and a failed save throws UIException. Edits to DeferredRev and RACode are
 * passed to the adapter from a column-changing handler, and the warranty code context menu works
 * only under a field service licence.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Erp.UI.Shared;
using Erp.License;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Core;
using Erp.Adapters;
using Erp.BO;
using Ice.Lib;

namespace Erp.UI.App.ProdGrupEntry
{
    /// <summary>
    ///  Product Group Transaction.
    /// </summary>
    public class ProdGrupTransaction : EpiTransaction
    {
        /// <summary>
        /// Created in TransactionLoad and null before it runs, so every member that touches the
        /// adapter depends on TransactionLoad having been called.
        /// </summary>
        private ProdGrupAdapter prodGrupAdapter;

        /// <summary>
        /// Returns the ProdCode of the current group row, or an empty string when the underlying
        /// table has no rows at all.
        /// </summary>
        public string KeyField
        {
            get
            {
                if (prodGrupView.dataView.Table.Rows.Count > 0) 
                    return prodGrupView.dataView[prodGrupView.Row]["ProdCode"].ToString();
                else
                    return "";
            }
        }

        /// <summary>
        /// Returns a disposable status entry, so callers wrap work in a using block and the status
        /// text is popped even when the work throws.
        /// </summary>
        private StatusDisposer PushRetrieving() { return this.PushDisposableStatusText(EpiString.GetString("retrievingData"), true); } 

        public ProdGrupAdapter thisPROD { get { return prodGrupAdapter; } } 

        #region Views

        /// <summary>
        /// Parent view: the plant and entity GLC views follow its current row through the ProdCode
        /// link set up in TransactionLoad.
        /// </summary>
        private EpiDataView prodGrupView = new EpiDataView(true, "NewGroup", "New") ;
        public EpiDataView ProdGrupView { get { return prodGrupView; } }

        private EpiDataView plantView = new EpiDataView(true, "NewPlant", "New"); 
        /// <summary>
        /// Exposes only the plain DataView of the plant view, not the EpiDataView wrapper.
        /// </summary>
        public DataView PlantView { get { return plantView.dataView; } }

        internal EpiDataView entityGLCView = new EpiDataView(true, "NewEntityGLC", "New"); 

        #endregion Views

        #region License Check vars
        /// <summary>
        /// These licence flags are filled from the session in TransactionLoad; drvLicensed decides
        /// whether DeferredRev is editable, and the two field service flags gate the warranty code
        /// handlers.
        /// </summary>
        private bool rpLicensed = false;
        private bool drvLicensed = false;
        private bool fsaLicensed = false;
        private bool fieldServiceLicensed = false;
        #endregion License Check vars

        /// <summary>
        /// Initializes a new instance of the transaction.
        /// </summary>
        /// <param name="Sender">Sender</param>
        public ProdGrupTransaction(object Sender) : base(Sender)
        {
        }

        [System.Obsolete("The default c-tor has been Obsoleted, please use c-tor overload that includes (object Sender)", false)]
        public ProdGrupTransaction()
        {
        }

        public override void TransactionLoad()
        {
            prodGrupAdapter = new ProdGrupAdapter(this);
            // When BOConnect fails, the method returns before any view gets a DataView or any
            // handler is subscribed, leaving the transaction without data.
            try
            {
                prodGrupAdapter.BOConnect();
            }
            catch (System.Exception exc)
            {
                ExceptionBox.Show(exc);
                return;
            }

            prodGrupView.dataView = new DataView(prodGrupAdapter.ProdGrupData.ProdGrup);
            this.Add("ProdGrup", prodGrupView);

            plantView.dataView = new DataView(prodGrupAdapter.ProdGrupData.ProdGrupPlt);
            this.Add("Plant", plantView);

            // Links plant rows to the current group by matching ProdCode in both tables, so the
            // plant view shows only that group's plants.
            plantView.SetParentView(prodGrupView, "ProdCode", "ProdCode");

            entityGLCView.dataView = new DataView(prodGrupAdapter.ProdGrupData.EntityGLC);
            this.Add("EntityGLC", entityGLCView); 

            entityGLCView.SetParentView(prodGrupView, "ProdCode", "ProdCode");

            // ColumnChanging sends DeferredRev and RACode edits to the adapter before the value is
            // stored, and ColumnChanged ends the row edit afterwards.
            prodGrupAdapter.ProdGrupData.ProdGrup.ColumnChanging += new DataColumnChangeEventHandler(this.chgDetailColumn);
            prodGrupAdapter.ProdGrupData.ProdGrup.ColumnChanged += new DataColumnChangeEventHandler(this.ProdGrup_ColumnChanged);
            // The group and entity GLC views share chgViewRow, and the plant view has its own
            // handler with the same save-before-move behaviour.
            prodGrupView.EpiRowChanging += new EpiRowChanging(chgViewRow);
            plantView.EpiRowChanging += new EpiRowChanging(plantView_EpiRowChanging);
            entityGLCView.EpiRowChanging += new EpiRowChanging(chgViewRow);

            Ice.Core.Session ses = (Ice.Core.Session)this.Session;
            rpLicensed = ses.ModuleLicensed(ErpLicensableModules.RebatesPromotionsAndRoyalties);
            drvLicensed = ses.ModuleLicensed(ErpLicensableModules.DeferredRevenue);

            // Field Service and FSA Licences for Warranty Code maintenance
            fieldServiceLicensed = ses.ModuleLicensed(ErpLicensableModules.FieldServiceManagement);
            fsaLicensed = ses.ModuleLicensed(ErpLicensableModules.EpicorFieldServiceAutomation);

            this.RegisterContextHandler("ProdGrup.WarrantyCode", EpiString.GetString("WarrantyCodeMaintenance"), new EpiTransaction.ContextClicked(WarrantyCodeCall), "BaseForm");
            this.RegisterContextHandler("ProdGrup.WarrantyCode", EpiString.GetString("WarrantyCodeSearch"), new EpiTransaction.ContextClicked(WarrantyCodeSearchCall), "BaseSearch");

            // Rows whose RowMod is not "A" are records that already exist, so their ProdCode
            // control is disabled; a key can only be typed on a new group.
            RowRule prodRule = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            prodRule.AddAction(RuleAction.AddControlSettings(this, "ProdGrup.ProdCode", SettingStyle.Disabled));
            prodGrupView.AddRowRule(prodRule);

            // In the same way, OwnerPlant is read-only on plant rows that are not being added.
            RowRule plantRule = new RowRule("RowMod", RuleCondition.NotEqual, "A");
            plantRule.AddAction(RuleAction.AddControlSettings(this, "Plant.OwnerPlant", SettingStyle.ReadOnly));
            plantView.AddRowRule(plantRule);

            // Without the deferred revenue licence, the DeferredRev column is marked read-only
            // through its extended properties.
            if (!drvLicensed)
            {
                prodGrupAdapter.ProdGrupData.ProdGrup.Columns["DeferredRev"].ExtendedProperties["ReadOnly"] = true;
            }

            // RACode is disabled on any group row where DeferredRev is false.
            RowRule deferredRule = new RowRule("DeferredRev", RuleCondition.Equals, false);
            deferredRule.AddAction(RuleAction.DisableColumns(this, prodGrupView.ViewName, new string[] { "RACode" }));
            prodGrupView.AddRowRule(deferredRule);

            this.EpiViewChanging += new Ice.Lib.Framework.EpiViewChanging(ProdGrupTransaction_EpiViewChanging);

            this.ViewChangeAsRowChange = false;
        }

        /// <summary>
        /// Removes the handlers added in TransactionLoad. Any exception during removal is shown
        /// with the transaction name, and base.Dispose still runs afterwards.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing) 
            {
                try
                {
                    plantView.EpiRowChanging -= new EpiRowChanging(plantView_EpiRowChanging);
                    prodGrupAdapter.ProdGrupData.ProdGrup.ColumnChanging -= new DataColumnChangeEventHandler(this.chgDetailColumn);
                    entityGLCView.EpiRowChanging -= new EpiRowChanging(chgViewRow);
                    this.EpiViewChanging -= new EpiViewChanging(ProdGrupTransaction_EpiViewChanging);
                    prodGrupView.EpiRowChanging -= new EpiRowChanging(chgViewRow);
                    prodGrupAdapter.ProdGrupData.ProdGrup.ColumnChanged -= new DataColumnChangeEventHandler(this.ProdGrup_ColumnChanged);
                    prodGrupAdapter.ProdGrupData.ProdGrup.ColumnChanging -= new DataColumnChangeEventHandler(this.chgDetailColumn);
                }
                catch 
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + Name);
                }
            }
            
            base.Dispose(disposing);
            
        }

        /// <summary>
        /// Does nothing and reports success if the current group is already new. Otherwise it saves
        /// pending changes, asks for confirmation, and adds a row through the adapter. The new row
        /// is announced at index Count - 1 because the adapter appends it; with three existing rows
        /// the new one is at index 3.
        /// </summary>
        public bool GetNew()
        {
            if (this.isNewRow("ProdGrup"))
                return true;

            if (!Update()) 
                return false;

            if (!ConfirmAddNew(false))
                return false;

            bool retVal = true;

            using (this.PushDisposableStatusText(EpiString.GetString("getNew"), true))
            {
                try
                {
                    prodGrupAdapter.GetNewProdGrup();
                    
                }
                catch (System.Exception exc)
                {
                    ExceptionBox.Show(exc);
                    retVal = false;
                }
                if (retVal)
                    prodGrupView.Notify(new EpiNotifyArgs(this, prodGrupView.dataView.Count - 1, NotifyType.AddRow));
            }
            return retVal;
        }
        

        /// <summary>
        /// Same flow as GetNew, but the new plant row takes its ProdCode from the current group
        /// row. If there is no group row, the indexer throws inside the try block, the exception is
        /// shown and false is returned.
        /// </summary>
        public bool GetNewPlant()
        {
            if (this.isNewRow("Plant"))
                return true;
            
            if (!Update())
                return false;
            
            if (!ConfirmAddNew(false))
                return false;
            
            bool retVal = true;
            
            using (this.PushDisposableStatusText(EpiString.GetString("getNew"), true))
            {
                try
                {
                    // Pass in the ProdCode from the parent view.
                    string prodCode = prodGrupView.dataView[prodGrupView.Row]["ProdCode"].ToString();
                    prodGrupAdapter.GetNewProdGrupPlt(prodCode);

                }
                catch (System.Exception exc)
                {
                    ExceptionBox.Show(exc);
                    retVal = false;
                }
                if (retVal)
                    plantView.Notify(new EpiNotifyArgs(this, plantView.dataView.Count - 1, NotifyType.AddRow));
            }
            return retVal;
        }

        /// <summary>
        /// Refuses to add when no group is loaded. It uses a PushStatusText/PopStatus pair instead
        /// of a using block, so PopStatus must stay reachable; every call that can throw is inside
        /// the try block. The trailing empty strings fill the adapter's remaining arguments.
        /// </summary>
        public bool GetNewEntityGLC()
        {
            if (this.isNewRow("EntityGLC"))
                return true;

            if (prodGrupView.dataView.Count == 0)
                return false;

            if (!Update())
                return false;
            
            if (!ConfirmAddNew(false))
                return false;

            bool retVal = true;

            PushStatusText( EpiString.GetString("getNew"), true);

            try
            {
                string prodCode = prodGrupView.dataView[prodGrupView.Row]["ProdCode"].ToString();
                prodGrupAdapter.GetNewEntityGLC("ProdGrup", prodCode, "", "", "", "", "");
            }
            catch(System.Exception exc)
            {
                ExceptionBox.Show(exc);
                retVal = false;
            }
            if (retVal)
                entityGLCView.Notify( new EpiNotifyArgs( this, entityGLCView.dataView.Count - 1, NotifyType.AddRow ) );
            PopStatus();
            return retVal;
        }

        /// <summary>
        /// Loads the whole group list in list mode, then re-initializes every view from the group
        /// view. Errors are shown and the views are left as they were.
        /// </summary>
        public void GetList() 
        {
            bool more;
            using (this.PushRetrieving() )
            {
                try
                {
                    prodGrupAdapter.GetList(new SearchOptions(SearchMode.List), out more);
                    this.NotifyAll(NotifyType.Initialize, prodGrupView);
                }
                catch (System.Exception exc)
                {
                    ExceptionBox.Show(exc);
                }
            }
        }

        /// <summary>
        /// Case-insensitive search by ProdCode over the table's rows in storage order. It returns
        /// the row position, or -1 if no row matches; for rows "A1","b2" and ID "B2" it returns 1.
        /// </summary>
        public int FindID( string ID )
        {
            int retVal = -1;
            int counter = 0;
            foreach (DataRow dr in prodGrupView.dataView.Table.Rows) {
                if (dr["ProdCode"].ToString().ToUpper() == ID.ToUpper()) {
                    retVal = counter;
                    break;
                }
                counter ++;
            }
            return retVal;
        }
        
        /// <summary>
        /// If the group is already loaded, it only moves to it. Otherwise it fetches the group and
        /// points at the last table row, where the adapter adds it. Any exception is swallowed and
        /// turned into false without a message, and ValidateKeyField reads that false as "record
        /// not found".
        /// </summary>
        public bool GetByID( string ID ) 
        {
            bool retVal = true;

            using (this.PushRetrieving() )
            {
                try
                {
                    int index = FindID (ID);
                    if ( index < 0 )
                    {
                        prodGrupAdapter.GetByID( ID );
                        prodGrupView.Notify( new EpiNotifyArgs( this, prodGrupView.dataView.Table.Rows.Count - 1, NotifyType.Initialize ) );
                    }
                    else
                        prodGrupView.Notify(new EpiNotifyArgs(this, index, NotifyType.Initialize));

                }
                catch 
                {
                    retVal = false;
                }
            }
        
            return retVal;

        }
        
		/// <summary>
		/// Returns true at once when nothing has changed. A declined confirmation returns false,
		/// while a rejection through the dialog discards the changes and still returns true. The
		/// row and view change handlers throw whenever this returns false.
		/// </summary>
		public bool Update()
		{		
			if (!prodGrupAdapter.ProdGrupData.HasChanges())
				return true;

			if (!ConfirmUpdate(false))
				return false;

			if (this.DialogReject) 
			{
				undoChanges();
				return true;
			}
						
			using (this.PushDisposableStatusText(EpiString.GetString("savingData"), true))
			{
				try
				{
					prodGrupAdapter.Update();

                    prodGrupView.Notify(new EpiNotifyArgs(this, prodGrupView.Row, prodGrupView.Column) );
				}
				catch (System.Exception exc)
				{
					ExceptionBox.Show(exc);
					return false;
				}
			}
			return true;
        }


        public bool Undo()
        {
            // When the existing record in the ProdGrup view is a new record, we need to
            // undo/remove all changes, so we have to reset the current event.  The user cannot
            // change views without saving so this won't affect that particular check.
            if (isNewRow(this.LastView.ViewName))
                this.SetCurrentEvent( TransactionEvent.Undo );

			// With no pending changes there is nothing to confirm, so undo succeeds without
			// prompting.
			if (!prodGrupAdapter.ProdGrupData.HasChanges())
				return true;
			
            if (!ConfirmUndo(false))
				return false;

			undoChanges();
			return true;
        }

		/// <summary>
		/// RejectChanges removes added rows from the whole dataset, so the current index can point
		/// past the end. For example, with three rows and Row = 2 on a new row, two rows remain and
		/// Row moves back to 1.
		/// </summary>
		private void undoChanges()
		{
			prodGrupAdapter.ProdGrupData.RejectChanges();
			if (this.LastView.Row > this.LastView.dataView.Count-1) 
				this.LastView.Row--;
            LastView.Notify( new EpiNotifyArgs( this, LastView.Row, LastView.Column) );
		}

		/// <summary>
		/// A failed or throwing save stops the search, which keeps unsaved edits from being
		/// replaced by search results.
		/// </summary>
		public void InvokeSearch(SearchOptions opts) 
		{
			try 
			{
				if (!Update())
					return;
			}
			catch 
			{
				return;
			}
			//search
			using (this.PushRetrieving())
			{
                if (prodGrupAdapter.InvokeSearch(opts) == DialogResult.OK)
				{
					// Marks the rows just loaded as unchanged, so HasChanges does not treat them
					// as pending edits.
					prodGrupAdapter.ProdGrupData.AcceptChanges();
					this.NotifyAll( NotifyType.Initialize, prodGrupView);
				}
			}
		}

        /// <summary>
        /// Works on whichever view was last active. It collects the current row's primary key
        /// values in the table's key column order and finds the matching row in the adapter's table
        /// of the same name.
        /// </summary>
        public void Delete()
        {
            if (this.LastView.dataView.Count <= 0)
                return;

            Object[] pkVals = new Object[this.LastView.dataView.Table.PrimaryKey.Length];
            int colCount = 0;
            foreach (DataColumn dc in this.LastView.dataView.Table.PrimaryKey)
            {
                pkVals[colCount] = this.LastView.dataView[this.LastView.Row][dc.ColumnName];
                colCount ++;
            }

            DataRow dr = prodGrupAdapter.ProdGrupData.Tables[this.LastView.dataView.Table.TableName].Rows.Find(pkVals);

            if (dr != null)
            {
                // A row that was never saved is not deleted on the server. After confirmation, all
                // unsaved changes are rejected, which removes the row.
                if (dr.RowState == DataRowState.Added)
                {
                    this.SetCurrentEvent( TransactionEvent.DeleteCanceled );

                    if (this.ConfirmDelete(false))
                        undoChanges();
                }
                else 
                {
                    this.SetCurrentEvent( TransactionEvent.Delete);
                    if (!this.ConfirmDelete(false))
                        return;

                    using (this.PushDisposableStatusText( EpiString.GetString("deleting"), true))
                    {
                        try
                        {
                            prodGrupAdapter.Delete(dr);

                            // After the delete, the row index is pulled back one step if it now
                            // points past the last row.
                            if (this.LastView.dataView.Count - 1 < this.LastView.Row)
                                this.LastView.Row --;
                            this.NotifyAll();
                        }
                        catch (System.Exception exc)
                        {
                            ExceptionBox.Show(exc);
                            // On failure, the view is re-initialized at the current row so the
                            // display matches the data again.
                            this.LastView.Notify(new EpiNotifyArgs( this, this.LastView.Row, NotifyType.Initialize ));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reports whether the current row of the named view is in the Added state. Empty views and
        /// unknown view names give false.
        /// </summary>
        private bool isNewRow(string viewName)
        {
            bool retVal = false;

            switch (viewName)
            {
                case "ProdGrup":
                    if (prodGrupView.dataView.Count > 0)
                        retVal = prodGrupView.dataView[prodGrupView.Row].Row.RowState == DataRowState.Added;
                    else
                        retVal = false;
                    break;

                case "Plant":
                    if (plantView.dataView.Count > 0)
                        retVal = plantView.dataView[plantView.Row].Row.RowState == DataRowState.Added;
                    else
                        retVal = false;
                    break;

                case "EntityGLC":
                    if (entityGLCView.dataView.Count > 0)
                        retVal = entityGLCView.dataView[entityGLCView.Row].Row.RowState == DataRowState.Added;
                    else
                        retVal = false;
                    break;
            }
            return retVal;
        }

        /// <summary>
        /// Validates a key typed into the key text box. An unchanged key or a new current group is
        /// accepted as is. Otherwise pending changes are saved (putting the old key back in the box
        /// if the save fails), and then the typed key is loaded. If it is not found, a new group is
        /// started with the typed key; if that also fails, the old key is put back and changes are
        /// discarded.
        /// </summary>
        public bool ValidateKeyField(EpiTextBox tb)
        {
            bool retVal = true;

            if (KeyField == tb.Text)
                return true;

            if (isNewRow("ProdGrup"))
                return true;
            
            string uiValue = tb.Text;
            
            // store the current data
            if (!Update()) 
            {
                tb.Text = KeyField;
                return false;
            }
            
            // Puts the typed value back into the box after the save, which notifies the view.
            tb.Text = uiValue;
            
            // read the record
            if (!isNewRow("ProdGrup") && !GetByID(uiValue))
            {
                // Setting AddCanceled before GetNew gives the confirmation step that runs inside
                // GetNew the context of an add that follows a failed lookup.
                this.SetCurrentEvent(TransactionEvent.AddCanceled);
                if (GetNew())
                {
                    tb.Text = uiValue;
                }
                else
                {
                    retVal = false;
                    tb.Text = KeyField;
                    undoChanges();
                }
            }
            
            // return if all is well
            return retVal;

        }

        public void InvokeBrowse(SearchOptions opts, string AdapterName) 
        { 
        } 

        /// <summary>
        /// A new record cannot be re-read, so the only choices for it are to save or cancel. For an
        /// existing record, Undo discards its changes after confirmation and, if it succeeds, the
        /// same ProdCode is fetched again from the adapter.
        /// </summary>
        public void Refresh()
        {
			if (!prodGrupView.HasRow)
				return;

            // If this is a new record, we have no choice but to either save or cancel.
			if (isNewRow("ProdGrup"))
				return;

			//reread the current record
			this.SetCurrentEvent(TransactionEvent.Refresh);
			try
			{
				if (this.Undo())
				{
					string prodCode = prodGrupView.dataView[prodGrupView.Row]["ProdCode"].ToString();
					prodGrupAdapter.GetByID(prodCode);
					this.NotifyAll();
				}
			}
			catch (System.Exception exc)
			{
                ExceptionBox.Show(exc);
			}

			// RefreshCompleted is set even when the reload failed or was declined.
			this.SetCurrentEvent( TransactionEvent.RefreshCompleted );
		}
		
        /// <summary>
        /// True only while setRowMod writes RowMod, so the column-changing handler ignores the
        /// change event raised by that write.
        /// </summary>
        Boolean codeChangedData = false;

        /// <summary>
        /// For DeferredRev and RACode, marks the row as updated and passes the proposed value to
        /// the adapter. When the adapter returns false, a UIException is thrown from this
        /// ColumnChanging handler, and the new value is not stored.
        /// </summary>
        private void chgDetailColumn(object sender, DataColumnChangeEventArgs ea)
        {
            if (codeChangedData) return;

            switch (ea.Column.ColumnName)
            {
                case "DeferredRev":
                    setRowMod(ea.Row);
                    if (!prodGrupAdapter.ChangeDeferredRev(Convert.ToBoolean(ea.ProposedValue)))
                        throw new Ice.Lib.Framework.UIException();
                    break;
                case "RACode":
                    setRowMod(ea.Row);
                    if (!prodGrupAdapter.ChangeRACode(ea.ProposedValue.ToString()))
                        throw new Ice.Lib.Framework.UIException();
                    break;
                
            }
            ea.Row.EndEdit();
        }

        /// <summary>
        /// Leaves rows marked "D" or "A" untouched and marks any other row "U", returning whether
        /// it changed the mark.
        /// </summary>
        private bool setRowMod(DataRow dr)
        {
            if (dr["RowMod"].ToString() != "D"
                && dr["RowMod"].ToString() != "A")
            {
                codeChangedData = true;
                dr["RowMod"] = "U";
                codeChangedData = false;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Commits the edit after every column change, so the row's changes are applied right away.
        /// </summary>
        private void ProdGrup_ColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
        }

        RootToolsCollection tc;

        public RootToolsCollection TC
        {
            get { return tc; }
            set { tc = value; }
        }

        /// <summary>
        /// Sets the current event to None so that Update runs as a plain save, then throws
        /// UIException if the save fails or is declined.
        /// </summary>
        private void chgViewRow(EpiRowChangingArgs ea)
        {
            this.SetCurrentEvent(TransactionEvent.None);
            if ( ! Update() )
                throw new UIException();
        }

        /// <summary>
        /// Handles row changes in the plant view with the same save-or-throw behaviour as
        /// chgViewRow.
        /// </summary>
        private void plantView_EpiRowChanging(EpiRowChangingArgs args)
        {
            this.SetCurrentEvent(TransactionEvent.None);
            if ( ! Update() )
                throw new UIException();
        }

        private void ProdGrupTransaction_EpiViewChanging(EpiViewChangingArgs args)
        {
            // Ensures the Update 'triggers' the Update event for this transaction.
            this.SetCurrentEvent(TransactionEvent.None);
            if (! Update())
                throw new UIException();
        }

        /// <summary>
        /// Builds a list of the non-empty OwnerPlant values. Quotes inside each value are doubled,
        /// and the values are joined with a quote-comma-quote separator. For "P1", "" and "O'K",
        /// the result is P1','O''K: the trailing separator is cut off, and the outer quotes are
        /// left for the caller to add.
        /// </summary>
        public string existingOwnerPlant()
        {
            string retVal = "";
            StringBuilder existingPlants = new StringBuilder();
            
            if (this.plantView.dataView.Count > 0)
            {
                for (int rowCounter = 0; rowCounter < plantView.dataView.Count; rowCounter ++)
                {
                    if (plantView.dataView[rowCounter]["OwnerPlant"].ToString() != "")
                    {
                        existingPlants.Append(plantView.dataView[rowCounter]["OwnerPlant"].ToString().Replace("'", "''") + "','");
                    }
                }

                retVal = existingPlants.ToString();
                if (retVal != "")
                {
                    retVal = retVal.Remove(retVal.Length - 3, 3);
                }   
            }

            return retVal;
              
        }


        #region Warranty Code 
        /// <summary>
        /// Requires either field service licence; without one it throws with a message. With a
        /// licence, it opens the maintenance form modally, passing the current group's warranty
        /// code when a row is selected. It always returns the value it was given.
        /// </summary>
        public object WarrantyCodeCall(object Sender, object CurrentValue)
        {
            if (fieldServiceLicensed || fsaLicensed)
            {
                LaunchFormOptions lfo = new LaunchFormOptions();

                lfo.IsModal = true;
                if (prodGrupView.dataView.Count > 0 && prodGrupView.Row > -1)
                {
                    lfo.ValueIn = prodGrupView.dataView[prodGrupView.Row]["WarrantyCode"];
                }
                ProcessCaller.LaunchForm(this, "Erp.UI.FSWarrCdEntry", lfo);
            }
            else
            {
                throw new UIException(EpiString.GetString("FSWarrCdNotLicensed"));
            }
            return CurrentValue;
        }

        /// <summary>
        /// Returns an empty string when no group is loaded, and checks the licence only after that.
        /// It then runs a first-page list search and uses the first row's WarrantyCode when the
        /// result is a DataSet with rows; otherwise it returns the current value unchanged.
        /// </summary>
        private object WarrantyCodeSearchCall(object Sender, object CurrentValue)
        {
            if (prodGrupView.dataView.Count == 0)
                return "";

            object objRet = CurrentValue;

            if (fieldServiceLicensed || fsaLicensed)
            {
                using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
                {

                    SearchOptions sO = new SearchOptions(SearchMode.List);
                    sO.DataSetMode = DataSetMode.FirstPageDataSet;
                    sO.SelectMode = SelectMode.None;

                    object dSet = ProcessCaller.LaunchSearch(this, "FSWarrCdAdapter", sO);

                    if (dSet is System.Data.DataSet)
                    {
                        if (((System.Data.DataSet)dSet).Tables[0].Rows.Count > 0)
                            objRet = ((System.Data.DataSet)dSet).Tables[0].Rows[0]["WarrantyCode"];
                    }
                }
            }
            else
                throw new UIException(EpiString.GetString("FSWarrCdNotLicensed"));

            return objRet;
        }
        #endregion Warranty Code


    }
}
