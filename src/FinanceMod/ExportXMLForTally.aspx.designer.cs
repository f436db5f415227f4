// The controls of ExportXMLForTally.aspx, which the compiled page assigns as it builds its tree.
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

public partial class ExportXMLForTally
{
    protected ScriptManager smXmlExport;
    protected Label lblclg, lblfyear, lbl_alert;
    protected DropDownList ddl_college, ddl_AccountDetail, ddlExpFormat, ddlfinyear;
    protected TextBox txt_fromdate, txt_todate;
    protected AjaxControlToolkit.CalendarExtender CalendarExtender2, CalendarExtender3;
    protected HtmlTableRow trfnl;
    protected Button btnRcptExport, btnRcptUndo, btnChlnExport, btnChlnUndo, btnerrclose;
    protected HtmlGenericControl contentDiv, pnl2, imgAlert;
}
