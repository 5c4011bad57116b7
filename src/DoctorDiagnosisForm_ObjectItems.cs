/*
 * Holds one annotation item as a private value type nested in the form: an integer kind code,
 * start and end points, an Emgu CV color, thickness, text with font size and a point list.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using MySql.Data.MySqlClient;
using Emgu.CV;
using Emgu.CV.Structure;
using S = System.Drawing;
using System.Media;
using System.Net.NetworkInformation;
using System.IO.Ports;
using SimpleWifi;

namespace EllaFen {
    public partial class DoctorDiagnosisForm : Form {

        private struct ObjectItems {
            public int iStyle{get;set;}
            public string Text;
            public Point PositionStart { get; set; }
            public Point PositionEnd { get; set; }
            public MCvScalar ItemColor { get; set; }
            public int ItemThinckness { get; set; }
            public int FontSize;
            /// <summary>
            /// Copies of this struct share one list reference, so editing the contour through one
            /// copy shows in all copies.
            /// </summary>
            public List<Point> ItemContour;

            public static class Style
            {
                /// <summary>
                /// The kind codes are plain ints from 0 to 4, so nothing stops iStyle from holding
                /// any other value.
                /// </summary>
                public const int line = 0, circle = 1, rect = 2, polyLine = 3, text = 4;
            }
        }
    }
}
