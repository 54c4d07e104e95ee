/*
 * Holds static fields shared by every instance of the form, including one SpVoice speech object,
 * and declares delegate signatures for passing a string, a DataTable or nothing.
 */
using System.Data;
using System.ServiceModel;
using System.Windows.Forms;
using System.Media;
using SpeechLib;
using System.Configuration.Install;

namespace SingleWetVersion
{
    public partial class frm_bigweightmanage : Form
    {
        private static double ds_kz = 0;
        private static int tabid = 3;
        private static int seltabid = 0;
        /// <summary>
        /// Public and static, so code outside the form can read or set it, and all instances share
        /// one value.
        /// </summary>
        public static bool jiankong = false;
        /// <summary>
        /// Created once with the type, so every form instance speaks through this same object.
        /// </summary>
        public static SpVoice Voice = new SpVoice();

        #region 委托

        
        public delegate void MyInvoke(string str);

        /// <summary>
        /// 定义委托
        /// </summary>
        public delegate void MyInvokecli(string str);

        public delegate void MyInvokecliDvlist(DataTable dt);

        /// <summary>
        /// 定义委托
        /// </summary>
        private delegate void ProcessTxt(string ls_str);
        private delegate void czmain(string ls_str);

        public delegate void del_paizhao();

        /// <summary>
        /// Takes no argument and returns a string, unlike the string-taking delegates above.
        /// </summary>
        public delegate string gettextcli();

        #endregion
    }
}
