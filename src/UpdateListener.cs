/// <summary>
/// Declares one logic-update callback that receives a float dt.
/// </summary>
public interface UpdateListener
{
	void updateLogic(float dt);
}
