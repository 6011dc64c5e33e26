using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace synerix
{
	// Plays a file or URL through the Windows multimedia device (MCI command strings), its picture a child of MediaWindow; times are in milliseconds.
	public class clsMedia
	{
		private const string Alias = "esm3media";

		public Control MediaWindow;

		public string Filename;

		public bool Opened;

		[DllImport("winmm.dll", EntryPoint = "mciSendStringA", CharSet = CharSet.Ansi)]
		private static extern int mciSendString(string lpstrCommand, StringBuilder lpstrReturnString, int uReturnLength, IntPtr hwndCallback);

		private string Send(string command)
		{
			StringBuilder answer = new StringBuilder(128);
			return mciSendString(command, answer, answer.Capacity, IntPtr.Zero) == 0 ? answer.ToString() : null;
		}

		public bool Open()
		{
			Opened = Send("open \"" + Filename + "\" type mpegvideo alias " + Alias + " parent " + MediaWindow.Handle + " style child") != null;
			if (Opened)
			{
				Send("set " + Alias + " time format milliseconds");
			}
			return Opened;
		}

		public void Close()
		{
			Send("close " + Alias);
			Opened = false;
		}

		public bool Play()
		{
			return Send("play " + Alias) != null;
		}

		public void Pause()
		{
			Send("pause " + Alias);
		}

		public void Stop()
		{
			Send("stop " + Alias);
		}

		// Sizes the picture to MediaWindow; False when the media has no picture.
		public bool Fit()
		{
			string[] source = (Send("where " + Alias + " source") ?? "0 0 0 0").Split(' ');
			if (source.Length < 4 || Operators.CompareString(source[2], "0", TextCompare: false) == 0)
			{
				return false;
			}
			return Send("put " + Alias + " window at 0 0 " + MediaWindow.ClientSize.Width + " " + MediaWindow.ClientSize.Height) != null;
		}

		public int Volume
		{
			set => Send("setaudio " + Alias + " volume to " + value);
		}

		public int GetTotalTime()
		{
			return (int)Conversions.ToLong(Send("status " + Alias + " length"));
		}

		public int GetPosition()
		{
			return (int)Conversions.ToLong(Send("status " + Alias + " position"));
		}

		// MCI stops a device that seeks, so one that was playing plays on from there.
		public void SetPosition(int position)
		{
			if (Operators.CompareString(Status, "playing", TextCompare: false) == 0)
			{
				Send("play " + Alias + " from " + position);
			}
			else
			{
				Send("seek " + Alias + " to " + position);
			}
		}

		public string GetHMS(int milliseconds)
		{
			return TimeSpan.FromMilliseconds(milliseconds).ToString("hh\\:mm\\:ss");
		}

		public string Status => Send("status " + Alias + " mode") ?? "";
	}
}
