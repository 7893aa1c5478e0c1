/*
 * Holds the state of a Windows Forms dialog: its labels, text boxes, check boxes, picture boxes
 * and eleven NumericUpDown inputs. It also holds a few private values: a numeric resolution, two
 * precision-range strings, cancel and already-loaded flags, and two eleven-slot arrays. The
 * constructor does nothing but call InitializeComponent. Dispose releases the components container
 * before handing off to the Form base class.
 */
using System.Windows.Forms;

namespace Core
{
	public partial class CertLinearityNAIND : System.Windows.Forms.Form
	{
        /// <summary>
        /// Control fields are declared in no numeric order, which has no effect, since the order of
        /// field declarations does not change any control's behaviour.
        /// </summary>
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblCertificate;
		private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label lblTechnician;
        private System.Windows.Forms.Label lblVersion;
		private System.Windows.Forms.Label lbl8;
		private System.Windows.Forms.Label lbl7;
		private System.Windows.Forms.Label lbl6;
		private System.Windows.Forms.Label lbl5;
		private System.Windows.Forms.Label lbl4;
		private System.Windows.Forms.Label lbl3;
		private System.Windows.Forms.Label lbl2;
		private System.Windows.Forms.Label lbl1;
		private System.Windows.Forms.TextBox txtPoints;
		private System.Windows.Forms.Label label42;
		private System.Windows.Forms.Label label43;
		private System.Windows.Forms.Label label52;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.Label label54;
		private System.Windows.Forms.Label lblComments;
		private System.Windows.Forms.TextBox txtComments;
		private System.Windows.Forms.TextBox txtWtsApp8;
		private System.Windows.Forms.TextBox txtWtsApp7;
		private System.Windows.Forms.TextBox txtWtsApp6;
		private System.Windows.Forms.TextBox txtWtsApp5;
		private System.Windows.Forms.TextBox txtWtsApp4;
		private System.Windows.Forms.TextBox txtWtsApp3;
		private System.Windows.Forms.TextBox txtWtsApp2;
		private System.Windows.Forms.TextBox txtWtsApp1;
		private System.Windows.Forms.TextBox txtWtsApp9;
		private System.Windows.Forms.Label lbl42;
		private System.Windows.Forms.Label lbl41;
		private System.Windows.Forms.Label lbl44;
		private System.Windows.Forms.Label lbl43;
		private System.Windows.Forms.Label lbl46;
		private System.Windows.Forms.Label lbl45;
		private System.Windows.Forms.Label lbl48;
		private System.Windows.Forms.Label lbl47;
		private System.Windows.Forms.Label lbl58;
		private System.Windows.Forms.Label lbl57;
		private System.Windows.Forms.Label lbl56;
		private System.Windows.Forms.Label lbl55;
		private System.Windows.Forms.Label lbl54;
		private System.Windows.Forms.Label lbl53;
		private System.Windows.Forms.Label lbl52;
		private System.Windows.Forms.Label lbl51;
		private System.Windows.Forms.Label lbl59;
		private System.Windows.Forms.Label lbl49;
		private System.Windows.Forms.Label lbl9;
		private System.Windows.Forms.Label lblUoM8;
		private System.Windows.Forms.Label lblUoM7;
		private System.Windows.Forms.Label lblUoM6;
		private System.Windows.Forms.Label lblUoM5;
		private System.Windows.Forms.Label lblUoM4;
		private System.Windows.Forms.Label lblUoM3;
		private System.Windows.Forms.Label lblUoM2;
		private System.Windows.Forms.Label lblUoM1;
		private System.Windows.Forms.Label lblUoM17;
		private System.Windows.Forms.Label lblUoM16;
		private System.Windows.Forms.Label lblUoM15;
		private System.Windows.Forms.Label lblUoM14;
		private System.Windows.Forms.Label lblUoM13;
		private System.Windows.Forms.Label lblUoM12;
		private System.Windows.Forms.Label lblUoM11;
		private System.Windows.Forms.Label lblUoM10;
		private System.Windows.Forms.Label lblUoM26;
		private System.Windows.Forms.Label lblUoM25;
		private System.Windows.Forms.Label lblUoM24;
		private System.Windows.Forms.Label lblUoM23;
		private System.Windows.Forms.Label lblUoM22;
		private System.Windows.Forms.Label lblUoM21;
		private System.Windows.Forms.Label lblUoM20;
		private System.Windows.Forms.Label lblUoM19;
		private System.Windows.Forms.Label lblUoM27;
		private System.Windows.Forms.Label lblUoM18;
		private System.Windows.Forms.Label lblUoM9;
		private System.Windows.Forms.CheckBox chkSubsMethod;
		private System.Windows.Forms.Label lblWithin9;
		private System.Windows.Forms.Label lblWithin8;
		private System.Windows.Forms.Label lblWithin7;
		private System.Windows.Forms.Label lblWithin6;
		private System.Windows.Forms.Label lblWithin5;
		private System.Windows.Forms.Label lblWithin4;
		private System.Windows.Forms.Label lblWithin3;
		private System.Windows.Forms.Label lblWithin2;
		private System.Windows.Forms.Label lblWithin1;
		private System.Windows.Forms.Label lblWithin10;
		private System.Windows.Forms.TextBox txtWtsApp10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label lblUoM32;
		private System.Windows.Forms.Label lblUoM30;
		private System.Windows.Forms.Label lblUoM28;
		private System.Windows.Forms.Label lbl10;
		private System.Windows.Forms.Label lblWithin11;
		private System.Windows.Forms.TextBox txtWtsApp11;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label lblUoM33;
		private System.Windows.Forms.Label lblUoM31;
		private System.Windows.Forms.Label lblUoM29;
		private System.Windows.Forms.Label lbl11;
		/// <summary>
		/// The txtErrorUoM, txtDiv and txtAllow groups each run from 1 to 11. That is the same
		/// count as the txtFound inputs and the two arrays below, so a change to the number of rows
		/// must change all of them together.
		/// </summary>
		private System.Windows.Forms.TextBox txtErrorUoM1;
		private System.Windows.Forms.TextBox txtErrorUoM2;
		private System.Windows.Forms.TextBox txtErrorUoM4;
		private System.Windows.Forms.TextBox txtErrorUoM3;
		private System.Windows.Forms.TextBox txtErrorUoM6;
		private System.Windows.Forms.TextBox txtErrorUoM5;
		private System.Windows.Forms.TextBox txtErrorUoM8;
		private System.Windows.Forms.TextBox txtErrorUoM7;
		private System.Windows.Forms.TextBox txtErrorUoM10;
		private System.Windows.Forms.TextBox txtErrorUoM9;
		private System.Windows.Forms.TextBox txtErrorUoM11;
		private System.Windows.Forms.TextBox txtDiv11;
		private System.Windows.Forms.TextBox txtDiv10;
		private System.Windows.Forms.TextBox txtDiv9;
		private System.Windows.Forms.TextBox txtDiv8;
		private System.Windows.Forms.TextBox txtDiv7;
		private System.Windows.Forms.TextBox txtDiv6;
		private System.Windows.Forms.TextBox txtDiv5;
		private System.Windows.Forms.TextBox txtDiv4;
		private System.Windows.Forms.TextBox txtDiv3;
		private System.Windows.Forms.TextBox txtDiv2;
		private System.Windows.Forms.TextBox txtDiv1;
		private System.Windows.Forms.TextBox txtAllow11;
		private System.Windows.Forms.TextBox txtAllow10;
		private System.Windows.Forms.TextBox txtAllow9;
		private System.Windows.Forms.TextBox txtAllow8;
		private System.Windows.Forms.TextBox txtAllow7;
		private System.Windows.Forms.TextBox txtAllow6;
		private System.Windows.Forms.TextBox txtAllow5;
		private System.Windows.Forms.TextBox txtAllow4;
		private System.Windows.Forms.TextBox txtAllow3;
		private System.Windows.Forms.TextBox txtAllow2;
	    private System.Windows.Forms.TextBox txtAllow1;
		private System.Windows.Forms.CheckBox chkDecreasing;
		private System.Windows.Forms.Label lblCancel;
		private System.Windows.Forms.Label lblResolution;
		private System.Windows.Forms.Label lblCapacity;
		private System.Windows.Forms.Label lblModelName;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblNext;
		private System.Windows.Forms.Label label55;
		private System.Windows.Forms.Label lblAsFound;
		private System.Windows.Forms.Label lblSource;
		/// <summary>
		/// Defaults to 0.0 until it is assigned, so any code that divides by it must not run before
		/// a value is set.
		/// </summary>
		private double _resolution;
		/// <summary>
		/// Both precision-range strings start as null rather than empty, so a reader must check for
		/// null before using string members on them.
		/// </summary>
		private string _precisionRange1;
		private string _precisionRange2;
		/// <summary>
		/// Starts false with every new instance, so a form counts as not cancelled until something
		/// sets the flag.
		/// </summary>
		private bool _cancelled;
		private System.Windows.Forms.Label lblBack;
		/// <summary>
		/// No access modifier is given, which in a C# class makes it private, the same as its
		/// neighbours. It starts false for each new instance.
		/// </summary>
		bool _alreadyLoaded;
		private System.Windows.Forms.Label lblSave;
		/// <summary>
		/// Each NumericUpDown holds a decimal Value that is kept within its Minimum and Maximum.
		/// Code reading it as a double must convert explicitly.
		/// </summary>
		private System.Windows.Forms.NumericUpDown txtFound1;
		private System.Windows.Forms.NumericUpDown txtFound2;
		private System.Windows.Forms.NumericUpDown txtFound3;
		private System.Windows.Forms.NumericUpDown txtFound6;
		private System.Windows.Forms.NumericUpDown txtFound5;
		private System.Windows.Forms.NumericUpDown txtFound4;
		private System.Windows.Forms.NumericUpDown txtFound9;
		private System.Windows.Forms.NumericUpDown txtFound8;
		private System.Windows.Forms.NumericUpDown txtFound7;
		private System.Windows.Forms.NumericUpDown txtFound10;
		private System.Windows.Forms.NumericUpDown txtFound11;
		/// <summary>
		/// The container may stay null. Dispose checks for null before using it, so a form that
		/// never creates a container still disposes without error.
		/// </summary>
		private System.ComponentModel.Container components = null;
        /// <summary>
        /// The array has eleven elements, indexed 0 to 10, and all of them start false. A loop over
        /// rows 1 to 11 must subtract one to stay within bounds.
        /// </summary>
        private bool[] _hitTest = new bool[11];
        /// <summary>
        /// The array is created with eleven slots, but every slot holds null until assigned.
        /// Declaring the array creates no controls and does not link it to txtFound1 to txtFound11.
        /// </summary>
        private System.Windows.Forms.NumericUpDown[] caFound = new System.Windows.Forms.NumericUpDown[11];


        /// <summary>
        /// InitializeComponent must run first, because until it runs the control fields above are
        /// still null. Any setup added here belongs after that call.
        /// </summary>
        public CertLinearityNAIND()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// When disposing is true, Dispose was called directly rather than from the finalizer.
			// Only then is it valid to touch other managed objects such as the container.
			if( disposing )
			{
				// The null check guards the case where no container was ever created.
				if(components != null)
				{
					// Disposing the container also disposes every component that was added to it.
					components.Dispose();
				}
			}
			// The base call always runs, whatever disposing is. This lets Form release its window
			// handle and child controls, so leaving it out would leak them.
			base.Dispose( disposing );
		}
	}
}
