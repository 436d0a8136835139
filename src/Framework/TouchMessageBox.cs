namespace LORVAVEX.MINETRA.WinForms.TouchMessageBox
{
    /// <summary>Buttons of the framework's message box.</summary>
    public enum TouchMessageBoxButtons
    {
        OK,
        YesNo
    }
}
