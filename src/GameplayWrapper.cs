public class GameplayWrapper
{
}
