/// <summary>
/// The third stairs work as the first.
/// </summary>
public class StairControlthree : stairContrl
{
}
