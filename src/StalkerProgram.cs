namespace StalkerGo
{
    /// <summary>
    /// Editor for Stalker.exe and StalkerFREE.exe entries: the program editor under its own caption.
    /// </summary>
    public class StalkerProgram : OtherProgram
    {
        public StalkerProgram(Form1 main) : base(main)
        {
            this.Text = "Stalker Program";
        }
    }
}
