/// <summary>
/// Three gender values, with zero standing for unknown.
/// </summary>
public enum AdGender {
	UNKNOWN = 0,
	MALE = 1,
	FEMALE = 2,
}
