// Stand-in for the Visual Basic runtime's My.Computer types: only the FileSystem members My.MyProject.Computer is asked for.
using System;
using System.IO;

namespace Microsoft.VisualBasic.Devices
{
	public class Computer
	{
		public MyServices.FileSystemProxy FileSystem { get; } = new MyServices.FileSystemProxy();
	}
}

namespace Microsoft.VisualBasic.MyServices
{
	public class FileSystemProxy
	{
		public SpecialDirectoriesProxy SpecialDirectories { get; } = new SpecialDirectoriesProxy();

		public void MoveFile(string sourceFileName, string destinationFileName, bool overwrite)
		{
			if (overwrite)
			{
				File.Delete(destinationFileName);
			}
			File.Move(sourceFileName, destinationFileName);
		}
	}

	public class SpecialDirectoriesProxy
	{
		public string MyMusic => Environment.GetFolderPath(Environment.SpecialFolder.MyMusic);
	}
}
