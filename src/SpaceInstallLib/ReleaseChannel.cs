namespace SpaceInstallLib
{
    /// <summary>
    /// The builds that the download server keeps for each platform.
    /// </summary>
    public enum ReleaseChannel
    {
        Live,
        Creator
    }
}
