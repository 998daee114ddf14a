using UnityEngine;

public class CogsButtonBuilder : MonoBehaviour
{

	/// <summary>
	/// Unity creates MonoBehaviours itself, so this constructor is not the place for setup.
	/// </summary>
	public CogsButtonBuilder() {
	}
	// Use this for initialization
	void Start ()
	{
		
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
}
