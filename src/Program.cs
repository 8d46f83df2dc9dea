internal static class Program
{
    static void Main()
    {
        _SmallBasicProgram._Main();
    }
}
