// The batch's other pages, which FastObjectFactory_app_web_vvqxbk1t constructs: they are not part of this code.
namespace ASP {
    public class financemod_deptwisestudpaidcountreport_aspx { }
    public class financemod_extensionreport_aspx { }
    public class financemod_creditdebitreport_aspx { }
}
