namespace SimpleSender
{
    internal static class EngagerModule
    {
        public static void Send1()
        {
        }
    }
}
