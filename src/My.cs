namespace MELBETEC.My
{
    // VB's My namespace, which C# lacks: My.Computer is the Visual Basic runtime's Computer.
    internal static class MyProject
    {
        internal static readonly Microsoft.VisualBasic.Devices.Computer Computer = new Microsoft.VisualBasic.Devices.Computer();
    }
}
