using System.Collections.Generic;

/// <summary>
/// Maps each logic class to the visual class that draws it.
/// </summary>
public class VisualMapper
{
	private static Dictionary<System.Type, System.Type> mapping = new Dictionary<System.Type, System.Type>();

	public static void InitMapping()
	{
		mapping[typeof(CogsGameModule)] = typeof(CogsGameRenderer);
		mapping[typeof(CogsTile)] = typeof(VisualCogsTile);
	}

	public static System.Type GetRegisteredTypeValue(System.Type logicType)
	{
		return mapping[logicType];
	}
}
