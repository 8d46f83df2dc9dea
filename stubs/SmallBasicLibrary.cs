// Stand-in for Microsoft.SmallBasic.Library, written from this program's calls: the text window is
// the console; shapes (a graphics window) and sounds (a device) are reported on standard error.
using System;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive
    {
        readonly string text;
        Primitive(string text) { this.text = text; }
        public static implicit operator Primitive(string text) => new(text);
        public static implicit operator Primitive(double number) => new(number.ToString());
        public static Primitive operator ==(Primitive a, Primitive b) => a.text == b.text ? "True" : "False";
        public static Primitive operator !=(Primitive a, Primitive b) => a.text != b.text ? "True" : "False";
        public static bool ConvertToBoolean(Primitive value) => value.text == "True";
        public override string ToString() => text;
    }

    public static class TextWindow
    {
        static bool shown;
        public static Primitive BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString()); }
        public static Primitive ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString()); }
        public static void Write(Primitive text) { shown = true; Console.Write(text); }
        public static Primitive Read() { shown = true; return Console.ReadLine() ?? ""; }
        public static void PauseIfVisible()
        {
            if (!shown) return;
            Console.WriteLine("Press any key to continue...");
            if (Console.IsInputRedirected) Console.Read(); else Console.ReadKey(true);
        }
    }

    public static class Shapes
    {
        static int count;
        public static Primitive AddTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3) =>
            Draw("Triangle", $"({x1},{y1}) ({x2},{y2}) ({x3},{y3})");
        public static Primitive AddRectangle(Primitive width, Primitive height) => Draw("Rectangle", $"{width} by {height}");
        static Primitive Draw(string kind, string what)
        {
            Console.Error.WriteLine($"{kind}{++count} {what}");
            return kind + count;
        }
    }

    public static class Sound
    {
        public static void PlayMusic(Primitive notes) => Play("music " + notes);
        public static void PlayBellRing() => Play("bell");
        public static void PlayChime() => Play("chime");
        static void Play(string what) => Console.Error.WriteLine("Sound: " + what);
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    // With no graphics window there is nothing to set up or to wait for.
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() { }
    }
}
