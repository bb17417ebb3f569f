public class CurrentGameplayInfo
{
}
