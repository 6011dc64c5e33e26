using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace synerix
{
	[DesignerGenerated]
	public class Form1 : Form
	{
		public struct songs
		{
			public long id;

			public string url;

			public string title;

			public string artist;
		}

		private IContainer components;

		[AccessedThroughProperty("BottomToolStripPanel")]
		private ToolStripPanel _BottomToolStripPanel;

		[AccessedThroughProperty("TopToolStripPanel")]
		private ToolStripPanel _TopToolStripPanel;

		[AccessedThroughProperty("RightToolStripPanel")]
		private ToolStripPanel _RightToolStripPanel;

		[AccessedThroughProperty("LeftToolStripPanel")]
		private ToolStripPanel _LeftToolStripPanel;

		[AccessedThroughProperty("ContentPanel")]
		private ToolStripContentPanel _ContentPanel;

		[AccessedThroughProperty("text3")]
		private RichTextBox _text3;

		[AccessedThroughProperty("TextBox1")]
		private TextBox _TextBox1;

		[AccessedThroughProperty("Button3")]
		private Button _Button3;

		[AccessedThroughProperty("Label1")]
		private Label _Label1;

		[AccessedThroughProperty("Label2")]
		private Label _Label2;

		[AccessedThroughProperty("TextBox2")]
		private TextBox _TextBox2;

		[AccessedThroughProperty("Button6")]
		private Button _Button6;

		[AccessedThroughProperty("List1")]
		private ListBox _List1;

		[AccessedThroughProperty("List2")]
		private ListBox _List2;

		[AccessedThroughProperty("List3")]
		private ListBox _List3;

		[AccessedThroughProperty("frame3")]
		private GroupBox _frame3;

		[AccessedThroughProperty("Label3")]
		private Label _Label3;

		[AccessedThroughProperty("ProgressBar1")]
		private ProgressBar _ProgressBar1;

		[AccessedThroughProperty("RadioButton1")]
		private RadioButton _RadioButton1;

		[AccessedThroughProperty("command2")]
		private Button _command2;

		[AccessedThroughProperty("frame4")]
		private GroupBox _frame4;

		[AccessedThroughProperty("command4")]
		private Button _command4;

		[AccessedThroughProperty("OptionArtist")]
		private RadioButton _OptionArtist;

		[AccessedThroughProperty("Text4")]
		private TextBox _Text4;

		[AccessedThroughProperty("Text1")]
		private TextBox _Text1;

		[AccessedThroughProperty("MenuStrip1")]
		private MenuStrip _MenuStrip1;

		[AccessedThroughProperty("ToolStripMenuItem1")]
		private ToolStripMenuItem _ToolStripMenuItem1;

		[AccessedThroughProperty("ToolStripMenuItem3")]
		private ToolStripMenuItem _ToolStripMenuItem3;

		[AccessedThroughProperty("ToolStripMenuItem4")]
		private ToolStripMenuItem _ToolStripMenuItem4;

		[AccessedThroughProperty("ToolStripMenuItem5")]
		private ToolStripMenuItem _ToolStripMenuItem5;

		[AccessedThroughProperty("ExitToolStripMenuItem")]
		private ToolStripMenuItem _ExitToolStripMenuItem;

		[AccessedThroughProperty("StatusStrip1")]
		private StatusStrip _StatusStrip1;

		[AccessedThroughProperty("ToolStripStatusLabel1")]
		private ToolStripStatusLabel _ToolStripStatusLabel1;

		[AccessedThroughProperty("ToolStripStatusLabel2")]
		private ToolStripStatusLabel _ToolStripStatusLabel2;

		[AccessedThroughProperty("ToolStripStatusLabel3")]
		private ToolStripStatusLabel _ToolStripStatusLabel3;

		[AccessedThroughProperty("Timer1")]
		private System.Windows.Forms.Timer _Timer1;

		[AccessedThroughProperty("DownloadsToolStripMenuItem")]
		private ToolStripMenuItem _DownloadsToolStripMenuItem;

		[AccessedThroughProperty("GroupBox1")]
		private GroupBox _GroupBox1;

		[AccessedThroughProperty("Track")]
		private TrackBar _Track;

		[AccessedThroughProperty("GroupBox2")]
		private GroupBox _GroupBox2;

		[AccessedThroughProperty("cmdPause")]
		private Button _cmdPause;

		[AccessedThroughProperty("cmdPlay")]
		private Button _cmdPlay;

		[AccessedThroughProperty("trVolume")]
		private TrackBar _trVolume;

		[AccessedThroughProperty("cmdStop")]
		private Button _cmdStop;

		[AccessedThroughProperty("Timer")]
		private System.Windows.Forms.Timer _Timer;

		[AccessedThroughProperty("tmrScroll")]
		private System.Windows.Forms.Timer _tmrScroll;

		[AccessedThroughProperty("picVideo")]
		private PictureBox _picVideo;

		[AccessedThroughProperty("lblTime")]
		private Label _lblTime;

		[AccessedThroughProperty("Timer2")]
		private System.Windows.Forms.Timer _Timer2;

		[AccessedThroughProperty("NotifyIcon1")]
		private NotifyIcon _NotifyIcon1;

		[AccessedThroughProperty("OptionsToolStripMenuItem")]
		private ToolStripMenuItem _OptionsToolStripMenuItem;

		[AccessedThroughProperty("StartWithWindowsStartToolStripMenuItem")]
		private ToolStripMenuItem _StartWithWindowsStartToolStripMenuItem;

		[AccessedThroughProperty("ContextMenuStrip1")]
		private ContextMenuStrip _ContextMenuStrip1;

		[AccessedThroughProperty("TrayExitToolStripMenuItem")]
		private ToolStripMenuItem _TrayExitToolStripMenuItem;

		[AccessedThroughProperty("ToolStripMenuItem2")]
		private ToolStripMenuItem _ToolStripMenuItem2;

		[AccessedThroughProperty("Timer3")]
		private System.Windows.Forms.Timer _Timer3;

		private clsMedia MyMedia = new clsMedia();

		public bool Downloadcompleted = false;

		[AccessedThroughProperty("inet")]
		private WebClient _inet;

		[AccessedThroughProperty("inet2")]
		private WebClient _inet2;

		private object i;

		public long Pmax;

		public long Pcur;

		public string Appid;

		private object notify_id;

		public bool firstload = false;

		public songs[] SONG = new songs[101];

		public object Startpoint;

		public string Mymusic;

		private string source = "";

		private object responsestr;

		private object Settin;

	    internal virtual TrackBar Track
	    {
		    get =>
			    _Track;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Track_Scroll;
			    MouseEventHandler value3 = Track_MouseUp;
			    MouseEventHandler value4 = Track_MouseDown;
			    if (_Track != null)
			    {
				    _Track.Scroll -= value2;
				    _Track.MouseUp -= value3;
				    _Track.MouseDown -= value4;
			    }
			    _Track = value;
			    if (_Track != null)
			    {
				    _Track.Scroll += value2;
				    _Track.MouseUp += value3;
				    _Track.MouseDown += value4;
			    }
		    }
	    }

	    internal virtual ToolStripPanel BottomToolStripPanel
	    {
		    get =>
			    _BottomToolStripPanel;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _BottomToolStripPanel = value;
	    }

	    internal virtual ToolStripPanel TopToolStripPanel
	    {
		    get =>
			    _TopToolStripPanel;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _TopToolStripPanel = value;
	    }

	    internal virtual ToolStripPanel RightToolStripPanel
	    {
		    get =>
			    _RightToolStripPanel;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _RightToolStripPanel = value;
	    }

	    internal virtual ToolStripPanel LeftToolStripPanel
	    {
		    get =>
			    _LeftToolStripPanel;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _LeftToolStripPanel = value;
	    }

	    internal virtual ToolStripContentPanel ContentPanel
	    {
		    get =>
			    _ContentPanel;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _ContentPanel = value;
	    }

	    internal virtual RichTextBox text3
	    {
		    get =>
			    _text3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _text3 = value;
	    }

	    internal virtual TextBox TextBox1
	    {
		    get =>
			    _TextBox1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _TextBox1 = value;
	    }

	    internal virtual Button Button3
	    {
		    get =>
			    _Button3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Button3_Click;
			    EventHandler value3 = Button3_Click_1;
			    if (_Button3 != null)
			    {
				    _Button3.Click -= value2;
				    _Button3.Click -= value3;
			    }
			    _Button3 = value;
			    if (_Button3 != null)
			    {
				    _Button3.Click += value2;
				    _Button3.Click += value3;
			    }
		    }
	    }

	    internal virtual Label Label1
	    {
		    get =>
			    _Label1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Label1_Click;
			    if (_Label1 != null)
				    _Label1.Click -= value2;
			    _Label1 = value;
			    if (_Label1 != null)
				    _Label1.Click += value2;
		    }
	    }

	    internal virtual Label Label2
	    {
		    get =>
			    _Label2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _Label2 = value;
	    }

	    internal virtual TextBox TextBox2
	    {
		    get =>
			    _TextBox2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = TextBox2_TextChanged;
			    KeyPressEventHandler value3 = TextBox2_KeyPress;
			    if (_TextBox2 != null)
			    {
				    _TextBox2.TextChanged -= value2;
				    _TextBox2.KeyPress -= value3;
			    }
			    _TextBox2 = value;
			    if (_TextBox2 != null)
			    {
				    _TextBox2.TextChanged += value2;
				    _TextBox2.KeyPress += value3;
			    }
		    }
	    }

	    internal virtual Button Button6
	    {
		    get =>
			    _Button6;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Button6_Click;
			    if (_Button6 != null)
				    _Button6.Click -= value2;
			    _Button6 = value;
			    if (_Button6 != null)
				    _Button6.Click += value2;
		    }
	    }

	    internal virtual ListBox List1
	    {
		    get =>
			    _List1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = List1_SelectedIndexChanged;
			    EventHandler value3 = List1_Click;
			    if (_List1 != null)
			    {
				    _List1.SelectedIndexChanged -= value2;
				    _List1.Click -= value3;
			    }
			    _List1 = value;
			    if (_List1 != null)
			    {
				    _List1.SelectedIndexChanged += value2;
				    _List1.Click += value3;
			    }
		    }
	    }

	    internal virtual ListBox List2
	    {
		    get =>
			    _List2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = List2_SelectedIndexChanged;
			    EventHandler value3 = List2_DoubleClick;
			    EventHandler value4 = List2_Click;
			    if (_List2 != null)
			    {
				    _List2.SelectedIndexChanged -= value2;
				    _List2.DoubleClick -= value3;
				    _List2.Click -= value4;
			    }
			    _List2 = value;
			    if (_List2 != null)
			    {
				    _List2.SelectedIndexChanged += value2;
				    _List2.DoubleClick += value3;
				    _List2.Click += value4;
			    }
		    }
	    }

	    internal virtual ListBox List3
	    {
		    get =>
			    _List3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = List1_Click;
			    if (_List3 != null)
				    _List3.Click -= value2;
			    _List3 = value;
			    if (_List3 != null)
				    _List3.Click += value2;
		    }
	    }

	    internal virtual GroupBox frame3
	    {
		    get =>
			    _frame3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = frame3_Enter;
			    if (_frame3 != null)
				    _frame3.Enter -= value2;
			    _frame3 = value;
			    if (_frame3 != null)
				    _frame3.Enter += value2;
		    }
	    }

	    internal virtual Label Label3
	    {
		    get =>
			    _Label3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _Label3 = value;
	    }

	    internal virtual ProgressBar ProgressBar1
	    {
		    get =>
			    _ProgressBar1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _ProgressBar1 = value;
	    }

	    internal virtual RadioButton RadioButton1
	    {
		    get =>
			    _RadioButton1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _RadioButton1 = value;
	    }

	    internal virtual Button command2
	    {
		    get =>
			    _command2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = command2_Click;
			    if (_command2 != null)
				    _command2.Click -= value2;
			    _command2 = value;
			    if (_command2 != null)
				    _command2.Click += value2;
		    }
	    }

	    internal virtual GroupBox frame4
	    {
		    get =>
			    _frame4;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _frame4 = value;
	    }

	    internal virtual Button command4
	    {
		    get =>
			    _command4;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = command4_Click;
			    if (_command4 != null)
				    _command4.Click -= value2;
			    _command4 = value;
			    if (_command4 != null)
				    _command4.Click += value2;
		    }
	    }

	    internal virtual RadioButton OptionArtist
	    {
		    get =>
			    _OptionArtist;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _OptionArtist = value;
	    }

	    internal virtual TextBox Text4
	    {
		    get =>
			    _Text4;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _Text4 = value;
	    }

	    internal virtual TextBox Text1
	    {
		    get =>
			    _Text1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _Text1 = value;
	    }

	    internal virtual MenuStrip MenuStrip1
	    {
		    get =>
			    _MenuStrip1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    ToolStripItemClickedEventHandler value2 = MenuStrip1_ItemClicked;
			    if (_MenuStrip1 != null)
				    _MenuStrip1.ItemClicked -= value2;
			    _MenuStrip1 = value;
			    if (_MenuStrip1 != null)
				    _MenuStrip1.ItemClicked += value2;
		    }
	    }

	    internal virtual ToolStripMenuItem ToolStripMenuItem1
	    {
		    get =>
			    _ToolStripMenuItem1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _ToolStripMenuItem1 = value;
	    }

	    internal virtual ToolStripMenuItem ToolStripMenuItem3
	    {
		    get =>
			    _ToolStripMenuItem3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _ToolStripMenuItem3 = value;
	    }

	    internal virtual ToolStripMenuItem ToolStripMenuItem4
	    {
		    get =>
			    _ToolStripMenuItem4;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = ToolStripMenuItem4_Click;
			    if (_ToolStripMenuItem4 != null)
				    _ToolStripMenuItem4.Click -= value2;
			    _ToolStripMenuItem4 = value;
			    if (_ToolStripMenuItem4 != null)
				    _ToolStripMenuItem4.Click += value2;
		    }
	    }

	    internal virtual ToolStripMenuItem ToolStripMenuItem5
	    {
		    get =>
			    _ToolStripMenuItem5;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = ToolStripMenuItem5_Click;
			    if (_ToolStripMenuItem5 != null)
				    _ToolStripMenuItem5.Click -= value2;
			    _ToolStripMenuItem5 = value;
			    if (_ToolStripMenuItem5 != null)
				    _ToolStripMenuItem5.Click += value2;
		    }
	    }

	    internal virtual ToolStripMenuItem ExitToolStripMenuItem
	    {
		    get =>
			    _ExitToolStripMenuItem;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = ExitToolStripMenuItem_Click;
			    if (_ExitToolStripMenuItem != null)
				    _ExitToolStripMenuItem.Click -= value2;
			    _ExitToolStripMenuItem = value;
			    if (_ExitToolStripMenuItem != null)
				    _ExitToolStripMenuItem.Click += value2;
		    }
	    }

	    internal virtual StatusStrip StatusStrip1
	    {
		    get =>
			    _StatusStrip1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    ToolStripItemClickedEventHandler value2 = StatusStrip1_ItemClicked;
			    if (_StatusStrip1 != null)
				    _StatusStrip1.ItemClicked -= value2;
			    _StatusStrip1 = value;
			    if (_StatusStrip1 != null)
				    _StatusStrip1.ItemClicked += value2;
		    }
	    }

	    internal virtual ToolStripStatusLabel ToolStripStatusLabel1
	    {
		    get =>
			    _ToolStripStatusLabel1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _ToolStripStatusLabel1 = value;
	    }

	    internal virtual ToolStripStatusLabel ToolStripStatusLabel2
	    {
		    get =>
			    _ToolStripStatusLabel2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _ToolStripStatusLabel2 = value;
	    }

	    internal virtual ToolStripStatusLabel ToolStripStatusLabel3
	    {
		    get =>
			    _ToolStripStatusLabel3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = ToolStripStatusLabel3_Click;
			    if (_ToolStripStatusLabel3 != null)
				    _ToolStripStatusLabel3.Click -= value2;
			    _ToolStripStatusLabel3 = value;
			    if (_ToolStripStatusLabel3 != null)
				    _ToolStripStatusLabel3.Click += value2;
		    }
	    }

	    internal virtual System.Windows.Forms.Timer Timer1
	    {
		    get =>
			    _Timer1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Timer1_Tick;
			    if (_Timer1 != null)
				    _Timer1.Tick -= value2;
			    _Timer1 = value;
			    if (_Timer1 != null)
				    _Timer1.Tick += value2;
		    }
	    }

	    internal virtual ToolStripMenuItem DownloadsToolStripMenuItem
	    {
		    get =>
			    _DownloadsToolStripMenuItem;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = DownloadsToolStripMenuItem_Click;
			    if (_DownloadsToolStripMenuItem != null)
				    _DownloadsToolStripMenuItem.Click -= value2;
			    _DownloadsToolStripMenuItem = value;
			    if (_DownloadsToolStripMenuItem != null)
				    _DownloadsToolStripMenuItem.Click += value2;
		    }
	    }

	    internal virtual GroupBox GroupBox1
	    {
		    get =>
			    _GroupBox1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _GroupBox1 = value;
	    }

	    internal virtual GroupBox GroupBox2
	    {
		    get =>
			    _GroupBox2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = GroupBox2_Enter;
			    if (_GroupBox2 != null)
				    _GroupBox2.Enter -= value2;
			    _GroupBox2 = value;
			    if (_GroupBox2 != null)
				    _GroupBox2.Enter += value2;
		    }
	    }

	    internal virtual Button cmdPause
	    {
		    get =>
			    _cmdPause;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = cmdPause_Click;
			    if (_cmdPause != null)
				    _cmdPause.Click -= value2;
			    _cmdPause = value;
			    if (_cmdPause != null)
				    _cmdPause.Click += value2;
		    }
	    }

	    internal virtual Button cmdPlay
	    {
		    get =>
			    _cmdPlay;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = cmdPlay_Click;
			    if (_cmdPlay != null)
				    _cmdPlay.Click -= value2;
			    _cmdPlay = value;
			    if (_cmdPlay != null)
				    _cmdPlay.Click += value2;
		    }
	    }

	    internal virtual TrackBar trVolume
	    {
		    get =>
			    _trVolume;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = trVolume_Scroll;
			    if (_trVolume != null)
				    _trVolume.Scroll -= value2;
			    _trVolume = value;
			    if (_trVolume != null)
				    _trVolume.Scroll += value2;
		    }
	    }

	    internal virtual Button cmdStop
	    {
		    get =>
			    _cmdStop;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = cmdStop_Click;
			    if (_cmdStop != null)
				    _cmdStop.Click -= value2;
			    _cmdStop = value;
			    if (_cmdStop != null)
				    _cmdStop.Click += value2;
		    }
	    }

	    internal virtual System.Windows.Forms.Timer Timer
	    {
		    get =>
			    _Timer;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Timer_Tick;
			    if (_Timer != null)
				    _Timer.Tick -= value2;
			    _Timer = value;
			    if (_Timer != null)
				    _Timer.Tick += value2;
		    }
	    }

	    internal virtual System.Windows.Forms.Timer tmrScroll
	    {
		    get =>
			    _tmrScroll;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = tmrScroll_Tick;
			    if (_tmrScroll != null)
				    _tmrScroll.Tick -= value2;
			    _tmrScroll = value;
			    if (_tmrScroll != null)
				    _tmrScroll.Tick += value2;
		    }
	    }

	    internal virtual PictureBox picVideo
	    {
		    get =>
			    _picVideo;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = picVideo_Click;
			    if (_picVideo != null)
				    _picVideo.Click -= value2;
			    _picVideo = value;
			    if (_picVideo != null)
				    _picVideo.Click += value2;
		    }
	    }

	    internal virtual Label lblTime
	    {
		    get =>
			    _lblTime;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _lblTime = value;
	    }

	    internal virtual System.Windows.Forms.Timer Timer2
	    {
		    get =>
			    _Timer2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Timer2_Tick;
			    if (_Timer2 != null)
				    _Timer2.Tick -= value2;
			    _Timer2 = value;
			    if (_Timer2 != null)
				    _Timer2.Tick += value2;
		    }
	    }

	    internal virtual NotifyIcon NotifyIcon1
	    {
		    get =>
			    _NotifyIcon1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    MouseEventHandler value2 = NotifyIcon1_MouseDoubleClick;
			    EventHandler value3 = NotifyIcon1_BalloonTipClicked;
			    MouseEventHandler value4 = NotifyIcon1_MouseClick;
			    if (_NotifyIcon1 != null)
			    {
				    _NotifyIcon1.MouseDoubleClick -= value2;
				    _NotifyIcon1.BalloonTipClicked -= value3;
				    _NotifyIcon1.MouseClick -= value4;
			    }
			    _NotifyIcon1 = value;
			    if (_NotifyIcon1 != null)
			    {
				    _NotifyIcon1.MouseDoubleClick += value2;
				    _NotifyIcon1.BalloonTipClicked += value3;
				    _NotifyIcon1.MouseClick += value4;
			    }
		    }
	    }

	    internal virtual ToolStripMenuItem OptionsToolStripMenuItem
	    {
		    get =>
			    _OptionsToolStripMenuItem;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _OptionsToolStripMenuItem = value;
	    }

	    internal virtual ToolStripMenuItem StartWithWindowsStartToolStripMenuItem
	    {
		    get =>
			    _StartWithWindowsStartToolStripMenuItem;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = StartWithWindowsStartToolStripMenuItem_Click;
			    if (_StartWithWindowsStartToolStripMenuItem != null)
				    _StartWithWindowsStartToolStripMenuItem.Click -= value2;
			    _StartWithWindowsStartToolStripMenuItem = value;
			    if (_StartWithWindowsStartToolStripMenuItem != null)
				    _StartWithWindowsStartToolStripMenuItem.Click += value2;
		    }
	    }

	    internal virtual ContextMenuStrip ContextMenuStrip1
	    {
		    get =>
			    _ContextMenuStrip1;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    CancelEventHandler value2 = ContextMenuStrip1_Opening;
			    if (_ContextMenuStrip1 != null)
				    _ContextMenuStrip1.Opening -= value2;
			    _ContextMenuStrip1 = value;
			    if (_ContextMenuStrip1 != null)
				    _ContextMenuStrip1.Opening += value2;
		    }
	    }

	    internal virtual ToolStripMenuItem TrayExitToolStripMenuItem
	    {
		    get =>
			    _TrayExitToolStripMenuItem;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = TrayExitToolStripMenuItem_Click;
			    if (_TrayExitToolStripMenuItem != null)
				    _TrayExitToolStripMenuItem.Click -= value2;
			    _TrayExitToolStripMenuItem = value;
			    if (_TrayExitToolStripMenuItem != null)
				    _TrayExitToolStripMenuItem.Click += value2;
		    }
	    }

	    internal virtual ToolStripMenuItem ToolStripMenuItem2
	    {
		    get =>
			    _ToolStripMenuItem2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = ToolStripMenuItem2_Click;
			    if (_ToolStripMenuItem2 != null)
				    _ToolStripMenuItem2.Click -= value2;
			    _ToolStripMenuItem2 = value;
			    if (_ToolStripMenuItem2 != null)
				    _ToolStripMenuItem2.Click += value2;
		    }
	    }

	    internal virtual System.Windows.Forms.Timer Timer3
	    {
		    get =>
			    _Timer3;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    EventHandler value2 = Timer3_Tick;
			    if (_Timer3 != null)
				    _Timer3.Tick -= value2;
			    _Timer3 = value;
			    if (_Timer3 != null)
				    _Timer3.Tick += value2;
		    }
	    }

	    private WebClient inet
	    {
		    get =>
			    _inet;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set
		    {
			    DownloadProgressChangedEventHandler value2 = inet_DownloadProgressChanged;
			    AsyncCompletedEventHandler value3 = inet_DownloadFileCompleted;
			    if (_inet != null)
			    {
				    _inet.DownloadProgressChanged -= value2;
				    _inet.DownloadFileCompleted -= value3;
			    }
			    _inet = value;
			    if (_inet != null)
			    {
				    _inet.DownloadProgressChanged += value2;
				    _inet.DownloadFileCompleted += value3;
			    }
		    }
	    }

	    private WebClient inet2
	    {
		    get =>
			    _inet2;
		    [MethodImpl(MethodImplOptions.Synchronized)]
		    set =>
			    _inet2 = value;
	    }

	    [DllImport("winmm.dll", EntryPoint = "mciGetErrorStringA", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
	    private static extern int mciGetErrorString(long dwError, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpstrBuffer, long uLength);

	    public Form1()
		{
			base.Activated += Form1_Activated;
			base.Closing += Form1_Closing;
			base.Load += Form1_Load;
			base.Leave += Form1_Leave;
			base.Resize += Form1_Resize;
			base.SizeChanged += Form1_SizeChanged;
			FormClosing += Form1_FormClosing;
			inet = new WebClient();
			inet2 = new WebClient();
			InitializeComponent();
		}

		private void Form1_Activated(object sender, EventArgs e)
		{
			if (!firstload)
			{
				firstload = true;
			}
			Timer2.Enabled = true;
		}

		private void Form1_Closing(object sender, CancelEventArgs e)
		{
			Timer.Enabled = false;
			MyMedia.Stop();
			MyMedia.Close();
		}

		[DebuggerNonUserCode]
		protected override void Dispose(bool disposing)
		{
			try
			{
				if (disposing && components != null)
				{
					components.Dispose();
				}
			}
			finally
			{
				base.Dispose(disposing);
			}
		}

		private void Form1_Load(object sender, EventArgs e)
		{
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", writable: true);
			if (Operators.ConditionalCompareObjectEqual(registryKey.GetValue("Esm3Downloader"), Application.ExecutablePath, TextCompare: false))
			{
				StartWithWindowsStartToolStripMenuItem.Checked = true;
			}
			registryKey.Close();
			NotifyIcon1.ContextMenuStrip = ContextMenuStrip1;
			Track.TickFrequency = 0;
			lblTime.Text = "00:00:00";
			Label1.Text = "Ready.";
			frame3.Visible = false;
			ToolStripStatusLabel1.Text = "Ready .";
			ToolStripStatusLabel2.Text = "  .";
			ToolStripStatusLabel3.Text = "  .";
			base.Width = 377;
			Label3.Text = "Size:";
			Mymusic = My.MyProject.Computer.FileSystem.SpecialDirectories.MyMusic;
			MyMedia.MediaWindow = picVideo;
			Startpoint = "1.01";
			Listmysongs();
		}

		public object UpdateFiles()
		{
			string appDir = AppDomain.CurrentDomain.BaseDirectory;
			if (!Directory.Exists(appDir + "\\old"))
			{
				Directory.CreateDirectory(appDir + "\\old");
			}
			source = inet.DownloadString("https://www.songportal.example/portal/qupdate.asp?d=" + Application.ProductVersion);
			string[] files = source.Split(new char[1]
			{
				';'
			});
			if (Operators.CompareString(Conversions.ToString(source[0]), "1", TextCompare: false) == 0)
			{
				for (int index = 1; index < files.Length; index = checked(index + 1))
				{
					if (File.Exists(appDir + "\\" + files[index]))
					{
						My.MyProject.Computer.FileSystem.MoveFile(appDir + "\\" + files[index], appDir + "\\old\\" + files[index], overwrite: true);
					}
					WebClient webClient = new WebClient();
					try
					{
						webClient.DownloadFile("https://www.songportal.example/download/" + files[index], appDir + "\\" + files[index]);
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						My.MyProject.Computer.FileSystem.MoveFile(appDir + "\\old\\" + files[index], appDir + "\\" + files[index], overwrite: true);
						ProjectData.ClearProjectError();
					}
				}
			}
			return null;
		}

		public object Download1st(long id)
		{
			source = Conversions.ToString(inet1("https://www.songportal.example/portal/d.asp?q=" + Conversions.ToString(Conversion.Val(id))));
			if (Operators.CompareString(source, "", TextCompare: false) == 0)
			{
				Interaction.MsgBox("Error downloading file \r\nResource not found or no internet connection");
				return "";
			}
			source = Strings.Trim(source);
			if (!(Strings.InStr(source, "<") > 0 || Operators.CompareString(source, "", TextCompare: false) == 0 || Operators.CompareString(source, "0,0", TextCompare: false) == 0))
			{
				string[] parts = Strings.Split(source, ",");
				if (Information.UBound(parts, 1) == 1)
				{
					string songUrl = parts[0];
					string songTitle = parts[1];
					Label1.Text = Strings.Trim(songTitle);
					Text1.Text = Strings.Trim(songUrl);
					command2_Click(0, new EventArgs());
					downloadstart(Text1.Text);
				}
			}
			return true;
		}

		private void Listmysongs()
		{
			List2.Items.Clear();
			foreach (FileInfo fileInfo in new DirectoryInfo(Mymusic).GetFiles())
			{
				if (Operators.CompareString(fileInfo.Extension, ".mp3", TextCompare: true) == 0)
				{
					List2.Items.Add(Strings.Mid(fileInfo.Name, 1, checked(Strings.Len(fileInfo.Name) - 4)));
				}
			}
		}

		private void command4_Click(object sender, EventArgs e)
		{
			downloadstart(Text1.Text);
		}

		private void downloadstart(string mymp3)
		{
			Application.DoEvents();
			if (Operators.CompareString(mymp3, "", TextCompare: false) == 0)
			{
				return;
			}
			frame4.Visible = false;
			Downloadcompleted = false;
			Timer1.Start();
			frame3.Location = new Point(0, 57);
			frame3.Visible = true;
			command4.Enabled = false;
			ToolStripStatusLabel2.Text = "Downloading .";
			if (Strings.InStr(mymp3, "http") == 0)
			{
				mymp3 = "https://cdn1.songportal.example/" + mymp3;
			}
			mymp3 = mymp3.Replace("//m", "/m");
			try
			{
				inet.DownloadFileAsync(new Uri(mymp3), Mymusic + "\\" + string.Join("_", Strings.Trim(Label1.Text).Replace('\\', '/').Split(Path.GetInvalidFileNameChars())) + ".mp3");
			}
			catch (WebException ex)
			{
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

		private void inet_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
	    {
		    if (e.Error == null && Pmax > 3)
		    {
			    Downloadcompleted = true;
			    ToolStripStatusLabel2.Text = "Done";
			    frame3.Visible = false;
			    frame4.Visible = true;
			    Listmysongs();
			    My.MyProject.Forms.Form4.Show();
		    }
		    else
		    {
			    Downloadcompleted = true;
			    ToolStripStatusLabel2.Text = "Error downloading file";
			    frame3.Visible = false;
			    frame4.Visible = true;
		    }
	    }

	    private void inet_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
		{
			Pmax = checked((int)e.TotalBytesToReceive);
			Pcur = checked((int)e.BytesReceived);
			Label3.Text = (int)Math.Round(Pcur / 1000.0) + "/" + Conversions.ToString((int) Math.Round(Pmax / 1000.0)) + " KB ";
		}

		public void UpdateBar()
		{
			if (InvokeRequired)
			{
				Invoke(new MethodInvoker(UpdateBar));
			}
			else
			{
				ProgressBar1.Maximum = (int) Pmax;
				ProgressBar1.Value = (int) Pcur;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void Button3_Click(object sender, EventArgs e)
		{
			ProjectData.EndApp();
		}

		private void Timer1_Tick(object sender, EventArgs e)
		{
			if (Downloadcompleted)
			{
				ProgressBar1.Maximum = (int) Pmax;
				ProgressBar1.Value = (int) Pmax;
				Label2.Text = "Done .";
				Timer1.Stop();
			}
			else if (Pmax > 0)
			{
				ProgressBar1.Maximum = (int) Pmax;
				ProgressBar1.Value = (int) Pcur;
			}
		}

		private void Button6_Click(object sender, EventArgs e)
		{
			Searchsongs(TextBox2.Text);
		}

		private void Searchsongs(string q)
		{
			string query = "";
			text3.Text = "";
			string title;
			string[] parts;
			int count;
			if (OptionArtist.Checked)
			{
				List3.Top = List1.Top;
				List3.Width = List1.Width;
				List3.Left = List1.Left;
				List3.Height = List1.Height;
				List3.Items.Clear();
				List1.Items.Clear();
				List3.Visible = true;
				query = Strings.Trim(q);
				query = Strings.Replace(query, "  ", " ");
				Text4.Text = "https://www.songportal.example/portal/s.asp?q=" + Uri.EscapeDataString(query) + "&d=" + Conversions.ToString(DateAndTime.Second(DateAndTime.Now)) + "&v=" + Application.ProductVersion;
				source = Conversions.ToString(inet1(Text4.Text));
				if (Operators.CompareString(source, "", TextCompare: false) == 0)
				{
					Interaction.MsgBox("Error..\r\nFile not found or no internet connection.");
					return;
				}
				if (Strings.InStr(source, "MSGBOXv1") > 0)
				{
					Interaction.MsgBox("البرنامج بحاجة لتحديث \r\n");
					Process.Start("https://www.songportal.example/download/?utm_source=update&utm_medium=Direct");
					return;
				}
				List3.Items.Clear();
				List3.RightToLeft = RightToLeft.Yes;
				parts = Strings.Split(source, ",");
				count = 0;
				checked
				{
					for (int index = 1; index <= Information.UBound(parts, 1); index += 4)
					{
						title = Strings.Trim(Strings.Replace(parts[index], "\r\n", ""));
						if (Strings.Len(title) < 30)
						{
							title += Strings.Space(30 - Strings.Len(title));
						}
						List3.Items.Add(title + "\t" + Strings.Left(Strings.Replace(parts[index + 3], "\r\n", ""), 25));
						SONG[count].url = parts[index + 2];
						SONG[count].id = Conversions.ToLong(parts[index + 1]);
						SONG[count].title = Strings.Trim(Strings.Replace(parts[index], "\r\n", ""));
						SONG[count].artist = Strings.Trim(Strings.Replace(parts[index + 3], "\r\n", ""));
						count++;
					}
				}
			}
			else
			{
				List1.Items.Clear();
				List3.Items.Clear();
				List3.Visible = false;
				List1.RightToLeft = RightToLeft.Yes;
				query = Strings.Trim(q);
				Text4.Text = "https://www.songportal.example/portal/s.asp?q=" + Uri.EscapeDataString(query) + "&d=" + Conversions.ToString(DateAndTime.Now);
				source = Conversions.ToString(inet1(Text4.Text));
				if (Operators.CompareString(source, "", TextCompare: false) == 0)
				{
					Interaction.MsgBox("Error downloading file \r\nResource not found or no internet connection");
				}
				else
				{
					if (Operators.CompareString(source, "Working.", TextCompare: false) == 0)
					{
						return;
					}
					source = Conversions.ToString(encode(source));
					if (Strings.InStr(source, "MSGBOXv1") > 0)
					{
						Interaction.MsgBox("البرنامج بحاجة لتحديث \r\nåÐå ÇáäÓÎÉ ÛíÑ ÞÇÈáÉ ááÚãá ÇáÇä , ÇáÑÌÇÁ ÇáÊÍÏíË");
						Process.Start("https://www.songportal.example/download/");
					}
					else
					{
						parts = Strings.Split(source, ",");
						count = 0;
						checked
						{
							for (int index = 1; index <= Information.UBound(parts, 1); index += 4)
							{
								title = Strings.Replace(parts[index], "\r\n", "");
								if (Strings.Len(title) < 30)
								{
									title += Strings.Space(30 - Strings.Len(title));
								}
								List1.Items.Add(title + "\t" + Strings.Left(Strings.Trim(Strings.Replace(parts[index + 3], "\r\n", "")), 25));
								SONG[count].url = parts[index + 2];
								SONG[count].id = Conversions.ToLong(parts[index + 1]);
								SONG[count].title = Strings.Trim(Strings.Replace(parts[index], "\r\n", ""));
								SONG[count].artist = Strings.Trim(Strings.Replace(parts[index + 3], "\r\n", ""));
								count++;
							}
						}
					}
				}
			}
		}

		public object encode(string str)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(str.ToCharArray());
			if (Encoding.Default.CodePage == 1252)
			{
				Encoding encoding = Encoding.GetEncoding("windows-1252");
				byte[] array = Encoding.Convert(Encoding.UTF8, encoding, bytes);
				str = Encoding.UTF8.GetString(array);
			}
			else
			{
				Encoding encoding = Encoding.GetEncoding("windows-1256");
				byte[] array = Encoding.Convert(Encoding.UTF8, encoding, bytes);
				str = Encoding.UTF8.GetString(array);
			}
			return str;
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void Button3_Click_1(object sender, EventArgs e)
		{
			ProjectData.EndApp();
		}

		private void List1_Click(object sender, EventArgs e)
		{
			ListBox list = (ListBox)sender;
			checked
			{
				if (list.SelectedIndex >= 0)
				{
					Text1.Text = SONG[list.SelectedIndex].url;
					Label1.Text = Strings.Left(SONG[list.SelectedIndex].title, 25);
					if (Strings.InStr(Text1.Text, "http") == 0)
					{
						Text1.Text = "https://cdn1.songportal.example/" + Text1.Text;
					}
					playsong(Text1.Text);
					ToolStripStatusLabel3.Text = "Playing.";
					if (base.Width <= 379)
					{
						base.Width = 742;
						command2.Text = "<<<";
					}
					command4.Enabled = true;
				}
			}
		}

		public void playsong(string mp3)
		{
			MyMedia.Filename = mp3;
			if (MyMedia.Opened)
			{
				MyMedia.Stop();
				MyMedia.Close();
			}
			if (MyMedia.Open())
			{
				if (!MyMedia.Fit())
				{
					base.MaximumSize = new Size(512, 168);
					FormBorderStyle = FormBorderStyle.FixedToolWindow;
				}
				MyMedia.Volume = trVolume.Value;
				if (MyMedia.Play())
				{
					Track.Minimum = 0;
					Track.Maximum = MyMedia.GetTotalTime();
					Timer.Enabled = true;
					tmrScroll.Enabled = true;
				}
			}
		}

		private void List1_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void command2_Click(object sender, EventArgs e)
		{
			if (base.Width > 741)
			{
				base.Width = 377;
				command2.Text = ">>>";
			}
			else
			{
				base.Width = 742;
				command2.Text = "<<<";
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NotifyIcon1.Visible = false;
			ProjectData.EndApp();
		}

		private void Label1_Click(object sender, EventArgs e)
		{
		}

		private void List2_Click(object sender, EventArgs e)
		{
			if (List2.SelectedIndex >= 0)
			{
				string text = List2.Items[List2.SelectedIndex].ToString();
				text = Mymusic + "\\" + text + ".mp3";
				playsong(text);
				ToolStripStatusLabel3.Text = "Playing.";
				command4.Enabled = false;
			}
		}

		private void List2_DoubleClick(object sender, EventArgs e)
		{
			Process.Start("explorer.exe", Mymusic);
		}

		private void List2_SelectedIndexChanged(object sender, EventArgs e)
		{
		}

		private void DownloadsToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Process.Start("explorer.exe", Mymusic);
		}

		private void ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form2.Show();
		}

		private void ToolStripMenuItem5_Click(object sender, EventArgs e)
		{
			My.MyProject.Forms.Form3.Show();
		}

		private void TextBox2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (Strings.Asc(e.KeyChar) == 13)
			{
				Button6.PerformClick();
			}
		}

		private void TextBox2_TextChanged(object sender, EventArgs e)
		{
		}

		private void ToolStripStatusLabel3_Click(object sender, EventArgs e)
		{
		}

		private void wm_Enter(object sender, EventArgs e)
		{
		}

		public object inet1(string url)
		{
			if (Operators.CompareString(url, "", TextCompare: false) == 0)
			{
				return "";
			}
			if (inet2.IsBusy)
			{
				ToolStripStatusLabel2.Text = "Working.";
				return "Working.";
			}
			object result;
			try
			{
				result = inet2.DownloadString(url);
			}
			catch (WebException ex)
			{
				ProjectData.SetProjectError(ex);
				result = "";
				ProjectData.ClearProjectError();
			}
			return result;
		}

		private void Timer_Tick(object sender, EventArgs e)
		{
			if (MyMedia.Opened)
			{
				lblTime.Text = MyMedia.GetHMS(MyMedia.GetPosition()) + "/" + MyMedia.GetHMS(MyMedia.GetTotalTime());
			}
		}

		private void cmdStop_Click(object sender, EventArgs e)
		{
			Timer.Enabled = false;
			tmrScroll.Enabled = false;
			MyMedia.Stop();
			lblTime.Text = MyMedia.GetHMS(0) + "/" + MyMedia.GetHMS(MyMedia.GetTotalTime());
			MyMedia.Close();
			Track.Value = 0;
		}

		private void cmdPlay_Click(object sender, EventArgs e)
		{
			if (!MyMedia.Opened)
			{
				MyMedia.Open();
				MyMedia.Fit();
			}
			MyMedia.Volume = trVolume.Value;
			if (MyMedia.Play())
			{
				Timer.Enabled = true;
				tmrScroll.Enabled = true;
			}
		}

		private void cmdPause_Click(object sender, EventArgs e)
		{
			Timer.Enabled = false;
			tmrScroll.Enabled = false;
			MyMedia.Pause();
		}

		private void Form1_Resize(object sender, EventArgs e)
		{
			if (FormWindowState.Minimized == base.WindowState)
			{
				NotifyIcon1.Visible = true;
				NotifyIcon1.ShowBalloonTip(500);
			}
		}

		private void picVideo_Click(object sender, EventArgs e)
		{
		}

		private void tmrScroll_Tick(object sender, EventArgs e)
		{
			Track.Value = MyMedia.GetPosition();
			if (Operators.CompareString(MyMedia.Status, "stopped", TextCompare: false) == 0)
			{
				cmdStop_Click(sender, e);
			}
		}

		private void Track_MouseDown(object sender, MouseEventArgs e)
		{
			if (MyMedia.Opened)
			{
				tmrScroll.Enabled = false;
			}
		}

		private void Track_MouseUp(object sender, MouseEventArgs e)
		{
			if (MyMedia.Opened)
			{
				MyMedia.SetPosition(Track.Value);
				if (Operators.CompareString(MyMedia.Status, "playing", TextCompare: false) == 0)
				{
					tmrScroll.Enabled = true;
				}
			}
		}

		private void Track_Scroll(object sender, EventArgs e)
		{
			if (MyMedia.Opened && Operators.CompareString(MyMedia.Status, "playing", TextCompare: false) != 0)
			{
				lblTime.Text = MyMedia.GetHMS(Track.Value) + "/" + MyMedia.GetHMS(MyMedia.GetTotalTime());
			}
		}

		private void trVolume_Scroll(object sender, EventArgs e)
		{
			MyMedia.Volume = trVolume.Value;
		}

		private void GroupBox2_Enter(object sender, EventArgs e)
		{
		}

		private void Timer2_Tick(object sender, EventArgs e)
		{
			ToolStripStatusLabel3.Text = MyMedia.Status;
		}

		private void frame3_Enter(object sender, EventArgs e)
		{
		}

		private void Form1_SizeChanged(object sender, EventArgs e)
		{
		}

		private void StartWithWindowsStartToolStripMenuItem_Click(object sender, EventArgs e)
		{
			if (StartWithWindowsStartToolStripMenuItem.CheckState == CheckState.Checked)
			{
				StartWithWindowsStartToolStripMenuItem.CheckState = CheckState.Unchecked;
			}
			else
			{
				StartWithWindowsStartToolStripMenuItem.CheckState = CheckState.Checked;
			}
			if (StartWithWindowsStartToolStripMenuItem.Checked)
			{
				RegisterInStartup(isChecked: true);
			}
			else
			{
				RegisterInStartup(isChecked: false);
			}
		}

		private void Form1_FormClosing(object sender, FormClosingEventArgs e)
		{
			e.Cancel = e.CloseReason != CloseReason.WindowsShutDown;
			Hide();
		}

		private void NotifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			base.WindowState = FormWindowState.Normal;
			base.TopMost = true;
			Show();
			Activate();
		}

		[MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
		private void TrayExitToolStripMenuItem_Click(object sender, EventArgs e)
		{
			NotifyIcon1.Visible = false;
			ProjectData.EndApp();
		}

		private void MenuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void StatusStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
		}

		private void NotifyIcon1_MouseClick(object sender, MouseEventArgs e)
		{
			typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(NotifyIcon1, null);
		}

		private void RegisterInStartup(bool isChecked)
		{
			RegistryKey registryKey = Registry.CurrentUser.OpenSubKey("SOFTWARE\\Microsoft\\Windows\\CurrentVersion\\Run", writable: true);
			if (isChecked)
			{
				registryKey.SetValue("Esm3Downloader", Application.ExecutablePath);
			}
			else
			{
				registryKey.DeleteValue("Esm3Downloader");
			}
			registryKey.Close();
		}

		private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
		{
		}

		private void ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			base.WindowState = FormWindowState.Normal;
			base.TopMost = true;
			Show();
			Activate();
		}

		public void showballon(object xstr)
		{
			NotifyIcon1.BalloonTipText = Conversions.ToString(xstr);
			NotifyIcon1.Text = "جديد ";
			NotifyIcon1.ShowBalloonTip(10000);
		}

		private void NotifyIcon1_BalloonTipClicked(object sender, EventArgs e)
		{
			Process.Start("https://www.songportal.example/latest/?utm_source=update&utm_medium=Direct");
		}

		private void Timer3_Tick(object sender, EventArgs e)
		{
		}

		private void Form1_Leave(object sender, EventArgs e)
		{
		}

		[DebuggerStepThrough]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
			this.BottomToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.TopToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.RightToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.LeftToolStripPanel = new System.Windows.Forms.ToolStripPanel();
			this.ContentPanel = new System.Windows.Forms.ToolStripContentPanel();
			this.text3 = new System.Windows.Forms.RichTextBox();
			this.TextBox1 = new System.Windows.Forms.TextBox();
			this.Button3 = new System.Windows.Forms.Button();
			this.Label1 = new System.Windows.Forms.Label();
			this.Label2 = new System.Windows.Forms.Label();
			this.TextBox2 = new System.Windows.Forms.TextBox();
			this.Button6 = new System.Windows.Forms.Button();
			this.List1 = new System.Windows.Forms.ListBox();
			this.List2 = new System.Windows.Forms.ListBox();
			this.List3 = new System.Windows.Forms.ListBox();
			this.frame3 = new System.Windows.Forms.GroupBox();
			this.Label3 = new System.Windows.Forms.Label();
			this.ProgressBar1 = new System.Windows.Forms.ProgressBar();
			this.RadioButton1 = new System.Windows.Forms.RadioButton();
			this.command2 = new System.Windows.Forms.Button();
			this.frame4 = new System.Windows.Forms.GroupBox();
			this.command4 = new System.Windows.Forms.Button();
			this.OptionArtist = new System.Windows.Forms.RadioButton();
			this.Text4 = new System.Windows.Forms.TextBox();
			this.Text1 = new System.Windows.Forms.TextBox();
			this.MenuStrip1 = new System.Windows.Forms.MenuStrip();
			this.ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			this.DownloadsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			this.OptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StartWithWindowsStartToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.StatusStrip1 = new System.Windows.Forms.StatusStrip();
			this.ToolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
			this.ToolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
			this.Timer1 = new System.Windows.Forms.Timer(this.components);
			this.GroupBox1 = new System.Windows.Forms.GroupBox();
			this.Track = new System.Windows.Forms.TrackBar();
			this.GroupBox2 = new System.Windows.Forms.GroupBox();
			this.lblTime = new System.Windows.Forms.Label();
			this.cmdPause = new System.Windows.Forms.Button();
			this.cmdPlay = new System.Windows.Forms.Button();
			this.trVolume = new System.Windows.Forms.TrackBar();
			this.cmdStop = new System.Windows.Forms.Button();
			this.Timer = new System.Windows.Forms.Timer(this.components);
			this.tmrScroll = new System.Windows.Forms.Timer(this.components);
			this.picVideo = new System.Windows.Forms.PictureBox();
			this.Timer2 = new System.Windows.Forms.Timer(this.components);
			this.NotifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
			this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.TrayExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ToolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			this.Timer3 = new System.Windows.Forms.Timer(this.components);
			this.frame3.SuspendLayout();
			this.MenuStrip1.SuspendLayout();
			this.StatusStrip1.SuspendLayout();
			this.GroupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Track)).BeginInit();
			this.GroupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.trVolume)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picVideo)).BeginInit();
			this.ContextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			resources.ApplyResources(this.BottomToolStripPanel, "BottomToolStripPanel");
			this.BottomToolStripPanel.Name = "BottomToolStripPanel";
			this.BottomToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.BottomToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			resources.ApplyResources(this.TopToolStripPanel, "TopToolStripPanel");
			this.TopToolStripPanel.Name = "TopToolStripPanel";
			this.TopToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.TopToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			resources.ApplyResources(this.RightToolStripPanel, "RightToolStripPanel");
			this.RightToolStripPanel.Name = "RightToolStripPanel";
			this.RightToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.RightToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			resources.ApplyResources(this.LeftToolStripPanel, "LeftToolStripPanel");
			this.LeftToolStripPanel.Name = "LeftToolStripPanel";
			this.LeftToolStripPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
			this.LeftToolStripPanel.RowMargin = new System.Windows.Forms.Padding(3, 0, 0, 0);
			resources.ApplyResources(this.ContentPanel, "ContentPanel");
			resources.ApplyResources(this.text3, "text3");
			this.text3.Name = "text3";
			resources.ApplyResources(this.TextBox1, "TextBox1");
			this.TextBox1.Name = "TextBox1";
			resources.ApplyResources(this.Button3, "Button3");
			this.Button3.Name = "Button3";
			this.Button3.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.Label1, "Label1");
			this.Label1.Name = "Label1";
			resources.ApplyResources(this.Label2, "Label2");
			this.Label2.Name = "Label2";
			resources.ApplyResources(this.TextBox2, "TextBox2");
			this.TextBox2.Name = "TextBox2";
			resources.ApplyResources(this.Button6, "Button6");
			this.Button6.Name = "Button6";
			this.Button6.UseVisualStyleBackColor = true;
			this.List1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.List1.FormattingEnabled = true;
			resources.ApplyResources(this.List1, "List1");
			this.List1.Name = "List1";
			this.List2.Cursor = System.Windows.Forms.Cursors.PanEast;
			this.List2.FormattingEnabled = true;
			resources.ApplyResources(this.List2, "List2");
			this.List2.Name = "List2";
			this.List3.FormattingEnabled = true;
			resources.ApplyResources(this.List3, "List3");
			this.List3.Name = "List3";
			this.frame3.Controls.Add(this.Label3);
			this.frame3.Controls.Add(this.ProgressBar1);
			resources.ApplyResources(this.frame3, "frame3");
			this.frame3.Name = "frame3";
			this.frame3.TabStop = false;
			resources.ApplyResources(this.Label3, "Label3");
			this.Label3.Name = "Label3";
			resources.ApplyResources(this.ProgressBar1, "ProgressBar1");
			this.ProgressBar1.Name = "ProgressBar1";
			resources.ApplyResources(this.RadioButton1, "RadioButton1");
			this.RadioButton1.Name = "RadioButton1";
			this.RadioButton1.TabStop = true;
			this.RadioButton1.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.command2, "command2");
			this.command2.Name = "command2";
			this.command2.UseVisualStyleBackColor = true;
			this.frame4.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.frame4, "frame4");
			this.frame4.Name = "frame4";
			this.frame4.TabStop = false;
			resources.ApplyResources(this.command4, "command4");
			this.command4.Name = "command4";
			this.command4.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.OptionArtist, "OptionArtist");
			this.OptionArtist.Name = "OptionArtist";
			this.OptionArtist.TabStop = true;
			this.OptionArtist.UseVisualStyleBackColor = true;
			resources.ApplyResources(this.Text4, "Text4");
			this.Text4.Name = "Text4";
			resources.ApplyResources(this.Text1, "Text1");
			this.Text1.Name = "Text1";
			this.MenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem1,
            this.ToolStripMenuItem3,
            this.OptionsToolStripMenuItem});
			resources.ApplyResources(this.MenuStrip1, "MenuStrip1");
			this.MenuStrip1.Name = "MenuStrip1";
			this.ToolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DownloadsToolStripMenuItem,
            this.ExitToolStripMenuItem});
			this.ToolStripMenuItem1.Name = "ToolStripMenuItem1";
			resources.ApplyResources(this.ToolStripMenuItem1, "ToolStripMenuItem1");
			this.DownloadsToolStripMenuItem.Name = "DownloadsToolStripMenuItem";
			resources.ApplyResources(this.DownloadsToolStripMenuItem, "DownloadsToolStripMenuItem");
			this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
			resources.ApplyResources(this.ExitToolStripMenuItem, "ExitToolStripMenuItem");
			this.ToolStripMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem4,
            this.ToolStripMenuItem5});
			this.ToolStripMenuItem3.Name = "ToolStripMenuItem3";
			resources.ApplyResources(this.ToolStripMenuItem3, "ToolStripMenuItem3");
			this.ToolStripMenuItem4.Name = "ToolStripMenuItem4";
			resources.ApplyResources(this.ToolStripMenuItem4, "ToolStripMenuItem4");
			this.ToolStripMenuItem5.Name = "ToolStripMenuItem5";
			resources.ApplyResources(this.ToolStripMenuItem5, "ToolStripMenuItem5");
			this.OptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.StartWithWindowsStartToolStripMenuItem});
			this.OptionsToolStripMenuItem.Name = "OptionsToolStripMenuItem";
			resources.ApplyResources(this.OptionsToolStripMenuItem, "OptionsToolStripMenuItem");
			this.StartWithWindowsStartToolStripMenuItem.Name = "StartWithWindowsStartToolStripMenuItem";
			resources.ApplyResources(this.StartWithWindowsStartToolStripMenuItem, "StartWithWindowsStartToolStripMenuItem");
			this.StatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripStatusLabel1,
            this.ToolStripStatusLabel2,
            this.ToolStripStatusLabel3});
			resources.ApplyResources(this.StatusStrip1, "StatusStrip1");
			this.StatusStrip1.Name = "StatusStrip1";
			this.ToolStripStatusLabel1.Name = "ToolStripStatusLabel1";
			resources.ApplyResources(this.ToolStripStatusLabel1, "ToolStripStatusLabel1");
			this.ToolStripStatusLabel2.Name = "ToolStripStatusLabel2";
			resources.ApplyResources(this.ToolStripStatusLabel2, "ToolStripStatusLabel2");
			this.ToolStripStatusLabel3.Name = "ToolStripStatusLabel3";
			resources.ApplyResources(this.ToolStripStatusLabel3, "ToolStripStatusLabel3");
			this.Timer1.Interval = 500;
			this.GroupBox1.Controls.Add(this.TextBox2);
			this.GroupBox1.Controls.Add(this.Button6);
			resources.ApplyResources(this.GroupBox1, "GroupBox1");
			this.GroupBox1.Name = "GroupBox1";
			this.GroupBox1.TabStop = false;
			resources.ApplyResources(this.Track, "Track");
			this.Track.Maximum = 0;
			this.Track.Name = "Track";
			this.Track.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.GroupBox2.BackColor = System.Drawing.SystemColors.Window;
			this.GroupBox2.Controls.Add(this.frame3);
			this.GroupBox2.Controls.Add(this.lblTime);
			this.GroupBox2.Controls.Add(this.Label1);
			this.GroupBox2.Controls.Add(this.command4);
			this.GroupBox2.Controls.Add(this.cmdPause);
			this.GroupBox2.Controls.Add(this.cmdPlay);
			this.GroupBox2.Controls.Add(this.trVolume);
			this.GroupBox2.Controls.Add(this.cmdStop);
			this.GroupBox2.Controls.Add(this.Track);
			resources.ApplyResources(this.GroupBox2, "GroupBox2");
			this.GroupBox2.Name = "GroupBox2";
			this.GroupBox2.TabStop = false;
			resources.ApplyResources(this.lblTime, "lblTime");
			this.lblTime.Name = "lblTime";
			this.cmdPause.BackColor = System.Drawing.SystemColors.ActiveBorder;
			resources.ApplyResources(this.cmdPause, "cmdPause");
			this.cmdPause.Name = "cmdPause";
			this.cmdPause.UseVisualStyleBackColor = false;
			this.cmdPlay.BackColor = System.Drawing.SystemColors.ActiveBorder;
			resources.ApplyResources(this.cmdPlay, "cmdPlay");
			this.cmdPlay.Name = "cmdPlay";
			this.cmdPlay.UseVisualStyleBackColor = false;
			this.trVolume.BackColor = System.Drawing.SystemColors.ActiveCaption;
			resources.ApplyResources(this.trVolume, "trVolume");
			this.trVolume.Maximum = 1000;
			this.trVolume.Name = "trVolume";
			this.trVolume.TickFrequency = 100;
			this.trVolume.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trVolume.Value = 500;
			this.cmdStop.BackColor = System.Drawing.SystemColors.ActiveBorder;
			resources.ApplyResources(this.cmdStop, "cmdStop");
			this.cmdStop.Name = "cmdStop";
			this.cmdStop.UseVisualStyleBackColor = false;
			this.Timer.Interval = 1001;
			this.tmrScroll.Interval = 1001;
			resources.ApplyResources(this.picVideo, "picVideo");
			this.picVideo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.picVideo.Name = "picVideo";
			this.picVideo.TabStop = false;
			this.Timer2.Interval = 500;
			this.NotifyIcon1.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
			resources.ApplyResources(this.NotifyIcon1, "NotifyIcon1");
			resources.ApplyResources(this.ContextMenuStrip1, "ContextMenuStrip1");
			this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TrayExitToolStripMenuItem,
            this.ToolStripMenuItem2});
			this.ContextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
			this.ContextMenuStrip1.Name = "ContextMenuStrip1";
			this.TrayExitToolStripMenuItem.Name = "TrayExitToolStripMenuItem";
			resources.ApplyResources(this.TrayExitToolStripMenuItem, "TrayExitToolStripMenuItem");
			this.ToolStripMenuItem2.Name = "ToolStripMenuItem2";
			resources.ApplyResources(this.ToolStripMenuItem2, "ToolStripMenuItem2");
			this.Timer3.Enabled = true;
			this.Timer3.Interval = 3600000;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.Window;
			this.Controls.Add(this.picVideo);
			this.Controls.Add(this.GroupBox2);
			this.Controls.Add(this.frame4);
			this.Controls.Add(this.GroupBox1);
			this.Controls.Add(this.StatusStrip1);
			this.Controls.Add(this.RadioButton1);
			this.Controls.Add(this.MenuStrip1);
			this.Controls.Add(this.Text1);
			this.Controls.Add(this.Text4);
			this.Controls.Add(this.OptionArtist);
			this.Controls.Add(this.command2);
			this.Controls.Add(this.List3);
			this.Controls.Add(this.List2);
			this.Controls.Add(this.List1);
			this.Controls.Add(this.Label2);
			this.Controls.Add(this.Button3);
			this.Controls.Add(this.TextBox1);
			this.Controls.Add(this.text3);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.MainMenuStrip = this.MenuStrip1;
			this.MaximizeBox = false;
			this.Name = "Form1";
			this.frame3.ResumeLayout(false);
			this.frame3.PerformLayout();
			this.MenuStrip1.ResumeLayout(false);
			this.MenuStrip1.PerformLayout();
			this.StatusStrip1.ResumeLayout(false);
			this.StatusStrip1.PerformLayout();
			this.GroupBox1.ResumeLayout(false);
			this.GroupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Track)).EndInit();
			this.GroupBox2.ResumeLayout(false);
			this.GroupBox2.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.trVolume)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picVideo)).EndInit();
			this.ContextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
