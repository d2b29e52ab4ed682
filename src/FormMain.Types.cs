/*
 * Declares helper types nested in the main form: a class that binds a Windows Forms control to a
 * command string, fixed at construction and exposed read-only, and an enumeration of setting items
 * grouped by prefix.
 */
using System.Windows.Forms;

namespace ElnoNix
{
    public partial class FormMain : Form
    {
        class SettingCommandWithControl
        {
            System.Windows.Forms.Control _Control;
            string _Command;
            bool _Enable;

            /// <summary>
            /// Both arguments are stored as given, with no null check, and no setters exist.
            /// </summary>
            public SettingCommandWithControl(System.Windows.Forms.Control control, string command)
            {
                _Control = control;
                _Command = command;
            }

            public System.Windows.Forms.Control Control
            {
                get { return _Control; }
            }

            public string Command
            {
                get { return _Command; }
            }



        }

        /// <summary>
        /// Members take values 0 upward in declared order, so inserting or reordering entries
        /// shifts every later value.
        /// </summary>
        enum InquiryItems
        {
            EXPOSURE_AEMODE,
            EXPOSURE_SHUTTER,
            EXPOSURE_GAIN,
            EXPOSURE_AGCMAX,
            EXPOSURE_SENSUP,
            EXPOSURE_AEBRIGHT,
            EXPOSURE_DCIRIS,
            WHITEBALANCE_MODE,
            WHITEBALANCE_BLUE,
            WHITEBALANCE_RED,
            DNR_MODE,
            PICTUREADJUST_GAMMA,
            PICTUREADJUST_SATURATION,
            PICTUREADJUST_HUE,
            PICTUREADJUST_EDGEENHANCE,
            PICTUREADJUST_AUTOSATURATE,
            PICTUREADJUST_FREEZE,
            PICTUREADJUST_MIRROR,
            PICTUREADJUST_FLIP,
            PICTUREADJUST_EFFECT,
            FUNCTIONS_DEFOG,
            FUNCTIONS_MOTIONDETECT,
            FUNCTIONS_DIS,
            FUNCTIONS_BLC,
            FUNCTIONS_HSBLC,
            FUNCTIONS_WDR,
            FUNCTIONS_DZOOM,
            FUNCTIONS_DZOOMPANTILT,
            FUNCTIONS_DZOOMZOOM,
            SYSTEM_OUTPUTFORMAT,
            SYSTEM_CVBSFORMAT,
            /// <summary>
            /// As the last member, its value equals the count of items before it, 31, so it can
            /// size arrays or bound loops.
            /// </summary>
            NUM_AllInquiryItem
        }

    }
}
