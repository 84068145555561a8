namespace ElviRix.Parameters
{
    /// <summary>
    /// Values set in code rather than read from the settings.
    /// </summary>
    public static class StaticFields
    {
        public static string EntegrasyonTipi { get; set; }
    }
}
