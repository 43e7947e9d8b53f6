/// <summary>
/// Global slot for the last Player whose Awake ran.
/// </summary>
public static class GameManager
{
	public static Player Player { get; set; }
}
