/*
 * Starts the program through the Visual Basic application framework: Main sets the text-rendering
 * default and hands the arguments to the one shared MyApplication. Its constructor fixes the
 * framework settings before Run, and OnCreateMainForm supplies the form that Run shows.
 */
namespace ECG_Graph.My
{

    // The Visual Basic application framework's start: My.Application runs Form1 as the main form.
    [Microsoft.VisualBasic.HideModuleName()]
    internal static class MyProject
    {

        private static readonly MyApplication m_AppObject = new MyApplication();

        [System.ComponentModel.Design.HelpKeyword("My.Application")]
        internal static MyApplication Application
        {
            get
            {
                return m_AppObject;
            }
        }
    }

    internal class MyApplication : Microsoft.VisualBasic.ApplicationServices.WindowsFormsApplicationBase
    {

        [System.STAThread()]
        internal static void Main(string[] Args)
        {
            // The rendering default must be set before any window is created, so this has to come
            // before Run.
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(UseCompatibleTextRendering);
            MyProject.Application.Run(Args);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        public MyApplication() : base(Microsoft.VisualBasic.ApplicationServices.AuthenticationMode.Windows)
        {
            IsSingleInstance = false;
            EnableVisualStyles = true;
            SaveMySettingsOnExit = true;
            // The run ends once the main form closes, even if other forms remain open. The startup
            // test relies on this when it joins its UI thread.
            ShutdownStyle = Microsoft.VisualBasic.ApplicationServices.ShutdownMode.AfterMainFormCloses;
        }

        [System.Diagnostics.DebuggerStepThrough()]
        protected override void OnCreateMainForm()
        {
            MainForm = new Form1();
        }
    }
}
