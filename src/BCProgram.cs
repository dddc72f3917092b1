using System;
using System.Windows.Forms;
using BattConfig;

namespace BattConfig
{
    /// <summary>
    /// Main class, entry point.
    /// </summary>
    static class BCProgram
    {
        /// <summary>
        /// Starts Info Box, or Index Form.
        /// </summary>
        [MTAThread]
        static void Main(String[] args)
        {
            bool resources = BCActions.CheckLocalizationResources();

            if (resources)
            {
                Application.Run(BCAboutBoxForm.GetInstance());
            }
            else
            {
                Application.Run(new BCIndexForm());
            }
        }
    }
}
