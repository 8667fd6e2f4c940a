// Stand-in for the Master Audio plug-in: it holds the two levels; nothing plays.
public static class MasterAudio
{
    public static float PlaylistMasterVolume;
    public static float MasterVolumeLevel;
}
