// Stand-in for Microsoft Word automation (NetOffice.WordApi): Word can't run here, so this
// keeps the typed text in memory and Document.SaveAs writes it as a plain .docx.
using System;
using NetOffice.WordApi.Enums;

namespace NetOffice.WordApi
{
    public class Application : IDisposable
    {
        public Application()
        {
            Documents = new Documents(this);
            Selection = new Selection(this);
        }

        public WdAlertLevel DisplayAlerts { get; set; }
        public Documents Documents { get; }
        public Selection Selection { get; }

        /// <summary>The document that Selection types into: the last one added.</summary>
        internal Document ActiveDocument { get; set; }

        public void Quit()
        {
            ActiveDocument = null;
        }

        public void Dispose()
        {
            Quit();
        }
    }

    public class Documents
    {
        private readonly Application application;

        internal Documents(Application application)
        {
            this.application = application;
        }

        public Document Add()
        {
            application.ActiveDocument = new Document();
            return application.ActiveDocument;
        }
    }
}
