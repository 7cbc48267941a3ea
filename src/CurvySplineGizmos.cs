using System;

/// <summary>
/// Spline gizmo options
/// </summary>
[Flags]
public enum CurvySplineGizmos
{
	/// <summary>
	/// No Gizmos
	/// </summary>
	None = 0,
	/// <summary>
	/// Draw the Spline
	/// </summary>
	Curve = 1<<1,
	/// <summary>
	/// Draw the Spline's approximated straight segments
	/// </summary>
	Approximation = 1<<2,
	/// <summary>
	/// Draw the tangents
	/// </summary>
	Tangents = 1<<3,
	/// <summary>
	/// Draw the orientations of all knots
	/// </summary>
	Orientation = 1<<4,
	/// <summary>
	/// Draw the knots' labels
	/// </summary>
	Labels = 1<<5,
	/// <summary>
	/// Draw the knots' user values
	/// </summary>
	UserValues = 1<<6,
	/// <summary>
	/// Draw the spline's links to other splines
	/// </summary>
	Network = 1<<7,
	/// <summary>
	/// Turn all options on
	/// </summary>
	All = 0xffff,
}
