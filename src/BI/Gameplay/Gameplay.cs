namespace BI.Gameplay
{
}
