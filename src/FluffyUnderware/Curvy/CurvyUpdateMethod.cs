namespace FluffyUnderware.Curvy {
/// <summary>
/// Method the Controller updates
/// </summary>
public enum CurvyUpdateMethod
{
	/// <summary>
	/// Chooses which Unity loop callback drives the controller's update.
	/// </summary>
	Update,
	LateUpdate,
	FixedUpdate
}
}
