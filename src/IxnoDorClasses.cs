/*
 * Declares four enumerations with explicit integer values, classifying apertures, skirt segments,
 * wall position and wall curvature.
 */
namespace IxnoDor
{
	public enum ApertureType
	{
		none = 0,
		door = 1,
		window = 2,
		patiodoor = 3,
		arch = 4,
		forwardFeed = 5,
		reverseFeed = 6,
		doubleFeed = 7,
		BiDirFeed = 8,
		forwardNoTRV = 9,
		reverseNoTRV = 10,
		doubleNoTRV = 11,
		BiDirNoTRV = 12
	}
	/// <summary>
	/// Both this and ApertureType run from 0 to 12, but equal numbers do not match in meaning: 5 is
	/// Gap here and forwardFeed there.
	/// </summary>
	public enum SkirtType
	{
		ordinarySkirt = 0,
		TRVleft = 1,
		TRVright = 2,
		TRVdouble = 3,
		bridgedGap = 4,
		Gap = 5,
		deadSkirt = 6,
		TRVBiDir = 7,
		ARCHGap = 8,
		NoTRVleft = 9,
		NoTRVright = 10,
		NoTRVdouble = 11,
		NoTRVBiDir = 12
	}

	public enum WallType
	{
		internalWall = 0,
		externalWall = 1
	}
	public enum WallCurve
	{
		curvedWall = 0,
		straightWall = 1
	}
}
