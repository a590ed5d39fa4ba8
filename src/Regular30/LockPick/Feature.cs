/*
 * Names the licence features, each with its own fixed explicit number from 0 to 13, so that
 * reordering the members leaves every value unchanged.
 */
namespace Regular30.LockPick
{
    public enum Feature
	{
	    ClearAll = 0,
		Alluser = 1,
		DemoUser = 2,
		BasicVersion = 3,
		Reviewer = 4,
		ResourcePPA = 5,
		JalratraTank = 6,
		JalratraSeller = 7,
		ExternalIO = 8,
		GrundIO = 9,
		GrundIO_Temp = 10,
		HouseModel = 11,
		Developer = 12,
		HE3Ball = 13
    }
}
