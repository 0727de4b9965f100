// Stand-in for the AJAX Control Toolkit's CalendarExtender, which is not served as a package. It
// extends the text box named by TargetControlID with a calendar: a date picker beside the box
// whose chosen date is written into the box in Format (by default the culture's short date).
using System.Globalization;
using System.Web.UI;

namespace AjaxControlToolkit
{
    public class CalendarExtender : Control
    {
        public string TargetControlID { get; set; }

        public string Format { get; set; }

        protected override void Render(HtmlTextWriter writer)
        {
            Control target = NamingContainer.FindControl(TargetControlID);
            string format = Format ?? CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            writer.AddAttribute(HtmlTextWriterAttribute.Id, ClientID);
            writer.AddAttribute(HtmlTextWriterAttribute.Type, "date");
            writer.AddAttribute("onchange", "var d = this.value.split('-'); document.getElementById('" + target.ClientID + "').value = '"
                + format + "'.replace('yyyy', d[0]).replace('MM', d[1]).replace('M', +d[1]).replace('dd', d[2]).replace('d', +d[2]);");
            writer.RenderBeginTag(HtmlTextWriterTag.Input);
            writer.RenderEndTag();
        }
    }
}
