// Stand-in for the uninstaller logic program: it only tells that it was started.
class Program
{
    static void Main()
    {
        System.Console.WriteLine("Logic stand-in started");
    }
}
