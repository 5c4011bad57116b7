/*
 * Declares static state for the image-add form, so these values are shared by every instance of
 * the form rather than held per window.
 */
using System.Windows.Forms;
using System.IO.Ports;
using MySql.Data.MySqlClient;
using System.Drawing.Imaging;
using EllaFen.Lib;

using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using Emgu.CV.Util;
using System.Media;

namespace EllaFen
{
    public partial class ImageAddForm : Form
    {
        #region 필드 영역

        private static string m_strSelectDivision = "";
        /// <summary>
        /// Starts at -1, while the doctor ID below starts at 0.
        /// </summary>
        private static int m_nMemberID = -1;
        private static int m_nDoctorID = 0;

        #endregion
    }
}
