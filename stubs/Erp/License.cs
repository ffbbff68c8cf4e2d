// Stand-in for the ERP's licensable module list, the values that Session.ModuleLicensed takes.
namespace Erp.License
{
    public enum ErpLicensableModules
    {
        RebatesPromotionsAndRoyalties,
        DeferredRevenue,
        FieldServiceManagement,
        EpicorFieldServiceAutomation
    }
}
