namespace ZalleDor
{
    /// <summary>
    /// Tests reassign this shared static field, so it holds no fixed value.
    /// </summary>
    public static class MainWorker
    {
        // The program's settings folder, set at start-up
        public static string userPathSettings;
    }
}
