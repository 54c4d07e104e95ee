// Stand-in for the LED screen driver DLL (LEDDLL): keeps the screen settings and what was sent to the screen.
using System.Collections.Generic;

namespace SingleWetVersion
{
    public class LEDDLL
    {
        public static bool Created;

        public static bool BoardCase;

        public static int ScreenWidth;

        public static int ScreenHeight;

        /// <summary>
        /// Everything sent to the screen, in order: the screen parameters and the texts.
        /// </summary>
        public static List<string> Sent = new List<string>();

        private static Dictionary<string, string> datafiles = new Dictionary<string, string>();

        public static bool CreateComm()
        {
            if (Created)
            {
                return false;
            }
            Created = true;
            return true;
        }

        public static void SetBoardCase(bool board)
        {
            BoardCase = board;
        }

        public static void SetScreenPara(int screenNo, int boardCount, int wBoardWidth, int wBoardHeight, int wProperty, bool bEvenOE, bool bDensity, bool bDataInPosNeg, bool bDataAsyn, int bGrayEnabled)
        {
            ScreenWidth = wBoardWidth;
            ScreenHeight = wBoardHeight;
        }

        public static int SendScreenPara(int lCommID, int uBaudRate, int hwndDebug)
        {
            if (!Created)
            {
                return -1;
            }
            Sent.Add("COM" + lCommID + " " + ScreenWidth + "x" + ScreenHeight);
            return 1;
        }

        /// <summary>
        /// Puts the text into the named data file (kept here) for SendDATAToComm.
        /// </summary>
        public static void AddString(int area, int x, int y, int style, string font, int fontSize, int color, string file, string text, int mode)
        {
            datafiles[file] = text;
        }

        public static int SendDATAToComm(int lCommID, int uBaudRate, string file, int hwndDebug)
        {
            if (!Created || !datafiles.ContainsKey(file))
            {
                return -1;
            }
            Sent.Add(datafiles[file]);
            return 1;
        }
    }
}
