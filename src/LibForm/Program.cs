namespace LibForm
{
    /// <summary>
    /// Main is empty, so running this project starts and exits without showing a form.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        ///  The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
      
        }
    }
}
