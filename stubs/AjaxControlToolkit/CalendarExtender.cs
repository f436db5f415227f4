// Stand-in for AjaxControlToolkit's CalendarExtender, whose package is not served here. Beside its
// target text box it renders a date picker that writes the picked date into the box in Format and
// raises the box's change, so that the box's AutoPostBack fires.
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class CalendarExtender : Control
    {
        public string TargetControlID { get; set; }

        public string Format { get; set; }

        public string CssClass { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Control target = NamingContainer.FindControl(TargetControlID);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute(HtmlTextWriterAttribute.Class, CssClass);
            writer.AddAttribute("onchange", "var d = this.value.split('-'), t = document.getElementById('" + target.ClientID
                + "'); if (d.length == 3) { t.value = '" + Format + "'.replace('yyyy', d[0]).replace('MM', d[1]).replace('dd', d[2]);"
                + " t.dispatchEvent(new Event('change')); }");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }
}
