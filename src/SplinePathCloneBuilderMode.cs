	/// <summary>
	/// Indicates how the cloned segment group should be treated
	/// </summary>
	public enum SplinePathCloneBuilderMode {
		/// <summary>
		/// Treats each segment individually.
		/// </summary>
		CloneIndividual=0,
		/// <summary>
		/// Treats the segment group as one group and preserves the group's shape
		/// </summary>
		CloneGroup=1
	}
