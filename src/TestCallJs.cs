/// <summary>
/// Bound for script (TestCallJs_G: a constructor and no members); nothing in the code names a member.
/// </summary>
public class TestCallJs
{
}
