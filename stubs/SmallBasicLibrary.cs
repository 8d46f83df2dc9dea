// Stand-in for Microsoft.SmallBasic.Library: the console is the text window; shapes (a graphics
// window) and sounds (a device) are reported on standard error.
using System;

namespace Microsoft.SmallBasic.Library
{
    public struct Primitive(string text)
    {
        readonly string text = text;
        public static implicit operator Primitive(string text) => new(text);
        public static implicit operator Primitive(double number) => new(number.ToString());
        public static Primitive operator ==(Primitive a, Primitive b) => a.text == b.text ? "True" : "False";
        public static Primitive operator !=(Primitive a, Primitive b) => a.text != b.text ? "True" : "False";
        public static bool ConvertToBoolean(Primitive value) => value.text == "True";
        public override string ToString() => text;
    }

    public static class TextWindow
    {
        public static Primitive BackgroundColor { set => Console.BackgroundColor = Enum.Parse<ConsoleColor>(value.ToString()); }
        public static Primitive ForegroundColor { set => Console.ForegroundColor = Enum.Parse<ConsoleColor>(value.ToString()); }
        public static void Write(Primitive text) => Console.Write(text);
        public static Primitive Read() => Console.ReadLine() ?? "";
        /// <summary>
        /// Always pauses here, unlike Small Basic, which pauses only when the text window is shown.
        /// </summary>
        public static void PauseIfVisible()
        {
            Console.WriteLine("Press any key to continue...");
            if (Console.IsInputRedirected) Console.Read(); else Console.ReadKey(true);
        }
    }

    public static class Shapes
    {
        public static Primitive AddTriangle(Primitive x1, Primitive y1, Primitive x2, Primitive y2, Primitive x3, Primitive y3) => Draw("Triangle", $"({x1},{y1}) ({x2},{y2}) ({x3},{y3})");
        public static Primitive AddRectangle(Primitive width, Primitive height) => Draw("Rectangle", $"{width} by {height}");
        static Primitive Draw(string kind, string what)
        {
            Console.Error.WriteLine($"{kind} {what}");
            // Returns the bare kind as the shape's name, unlike Small Basic, which numbers each
            // new shape's name.
            return kind;
        }
    }

    public static class Sound
    {
        public static void PlayMusic(Primitive notes) => Play("music " + notes);
        public static void PlayBellRing() => Play("bell");
        public static void PlayChime() => Play("chime");
        public static void PlayClick() => Play("click");
        static void Play(string what) => Console.Error.WriteLine("Sound: " + what);
    }
}

namespace Microsoft.SmallBasic.Library.Internal
{
    public static class SmallBasicApplication
    {
        public static void BeginProgram() { }
        public static void EndProgram() { }
    }
}
