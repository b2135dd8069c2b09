/// <summary>
/// One map pipe tile: its pipeway (1-23), its side (0 the L end, held in the high nibbles; 1 the R
/// end, in the low nibbles) and its location's four nibbles.
/// </summary>
internal struct pipeInfo
{
    internal int pipeway;
    internal int side;
    internal byte screen;
    internal byte column;
    internal byte row;
    internal byte scroll;
}
