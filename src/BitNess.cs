namespace DesktopDashBoard
{
    /// <summary>
    /// The Windows bitness that ExcelStarter reads from the processor's registry key.
    /// </summary>
    enum BitNess
    {
        UNDEFINED,
        BIT32,
        BIT64
    }
}
