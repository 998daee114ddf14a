public class CogsMapLoader
{
	/// <summary>
	/// Size of one board cell in scene units.
	/// </summary>
	public const float DIMENSION = 0.896f;
}
