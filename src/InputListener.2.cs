public interface InputListener
{
	/// <summary>
	/// Takes no arguments, so each implementer reads input state on its own.
	/// </summary>
	void								processInput();
}
