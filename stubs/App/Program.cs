// Stand-in for the product's client program, which is not part of this code: the stand-in server
// serves it as the launch file of its releases. It writes the arguments it was started with to
// launch-args.txt beside itself.
using System;
using System.IO;

static class Program
{
    static void Main(string[] args)
    {
        string line = DateTime.Now.ToString("s") + " " + string.Join(" ", args);
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "launch-args.txt"), line + Environment.NewLine);
        Console.WriteLine(line);
    }
}
