/// <summary>
/// Interpolation method
/// </summary>
public enum CurvyInterpolation
{
	/// <summary>
	/// Linear Interpolation
	/// </summary>
	Linear,
	/// <summary>
	/// CatmulRom Interpolation
	/// </summary>
	CatmulRom,
	/// <summary>
	/// Kochanek-Bartels (TCB) Interpolation
	/// </summary>
	TCB,
	/// <summary>
	/// Bézier Interpolation
	/// </summary>
	Bezier
}
