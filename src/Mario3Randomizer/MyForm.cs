namespace Mario3Randomizer
{
}
