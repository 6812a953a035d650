using DevExpress.XtraReports.UI;

namespace braleLin.renderer
{
    /// <summary>Common base of the statement reports (personal property, PIA real estate and personal property).</summary>
    public class taxStatementBase : XtraReport
    {
        /// <summary>
        /// Takes a block (e.g. the credit card panel) out of the statement and closes the gap: the
        /// controls below it in the same container move up by its height.
        /// </summary>
        protected void removeItem(XRControl item)
        {
            XRControl parent = item.Parent;
            if (parent == null)
            {
                item.Visible = false;
                return;
            }
            foreach (XRControl c in parent.Controls)
                if (c != item && c.TopF >= item.TopF + item.HeightF) c.TopF -= item.HeightF;
            parent.Controls.Remove(item);
        }
    }
}
