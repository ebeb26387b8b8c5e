// Stand-in for Microsoft Word automation (NetOffice.WordApi): the selection types at the end of
// the active document; its font settings are kept but not written to the .docx.
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    public class Selection
    {
        private readonly Application application;

        internal Selection(Application application)
        {
            this.application = application;
        }

        public Font Font { get; } = new Font();

        public void TypeText(string text)
        {
            application.ActiveDocument.Text.Append(text);
        }

        public void HomeKey(WdUnits unit, WdMovementType extend)
        {
        }
    }

    public class Font
    {
        public WdColor Color { get; set; }
        public int Bold { get; set; }
        public float Size { get; set; }
    }
}
