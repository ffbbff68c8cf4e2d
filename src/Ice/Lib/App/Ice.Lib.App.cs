namespace Ice.Lib.App {
    /// <summary>
    /// Stub class that loads the product group entry form
    /// </summary>
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch {
        
        /// <summary>
        /// Launch the ProdGrupForm/Erp.UI.App.ProdGrupEntry.ProdGrupForm
        /// </summary>
        protected override void InitializeLaunch() {
            // The transaction is built first because the form takes it in its constructor; it
            // receives this launch object as its owner.
            lTrans = new Erp.UI.App.ProdGrupEntry.ProdGrupTransaction(this);
            // The form is bound to the transaction passed in, so both share one data context.
            lForm = new Erp.UI.App.ProdGrupEntry.ProdGrupForm(lTrans);
        }
    }
}
