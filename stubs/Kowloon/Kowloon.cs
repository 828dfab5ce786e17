// Stand-in for the game engine Kowloon.exe, which is not rebuilt here: it records that it was started, and in
// which folder, on its output and in Kowloon.log in its working folder, and exits.
using System;
using System.IO;

namespace Kowloon
{
	static class Program
	{
		static void Main()
		{
			string line = DateTime.Now.ToString("s") + " Kowloon.exe started in " + Environment.CurrentDirectory;
			Console.WriteLine(line);
			File.AppendAllText("Kowloon.log", line + Environment.NewLine);
		}
	}
}
