public class TouchPositionContainer
{
}
