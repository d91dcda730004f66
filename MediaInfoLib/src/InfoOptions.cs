namespace MediaInfoLib {
    /// <summary>
    /// Nonzero values are distinct bits, so they can be combined with bitwise OR.
    /// </summary>
    public enum InfoFileOptions
    {
        FileOption_Nothing=0,
        FileOption_NoRecursive=1,
        FileOption_CloseAll=2,
        FileOption_Max=4
    }
    /// <summary>
    /// Sequential values where 3 equals 1|2, so these don't combine as flags.
    /// </summary>
    public enum InfoOptions
    {
        ShowInInform=0,
        Support=1,
        ShowInSupported=2,
        TypeOfValue=3
    }
}
