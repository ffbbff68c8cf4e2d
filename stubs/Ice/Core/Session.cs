// Stand-in for the client framework's session (Ice.Core.Session): the user, the company and the
// store file of the stand-in server. ModuleLicensed stands in for the licence server and refuses
// every module.
namespace Ice.Core
{
    public class Session
    {
        public Session(string userID, string companyID, string storeFile)
        {
            UserID = userID;
            CompanyID = companyID;
            StoreFile = storeFile;
        }

        public string UserID { get; private set; }
        public string CompanyID { get; private set; }
        public string StoreFile { get; private set; }

        /// <summary>The licence server stand-in: no module is licensed here.</summary>
        public bool ModuleLicensed(Erp.License.ErpLicensableModules module)
        {
            return false;
        }
    }
}
