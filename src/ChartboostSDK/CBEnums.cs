namespace ChartboostSDK
{
	/*
		Enumeration of the different types of levels for pro mode level-completion tracking.
		This mirrors the objc enum CBLevelType.
	*/
	public enum CBLevelType
	{
		/// <summary>
		/// The values start at 1, and no member is 0, so default(CBLevelType) is not a named level.
		/// </summary>
		HIGHEST_LEVEL_REACHED = 1,
		CURRENT_AREA = 2,
		CHARACTER_LEVEL = 3,
		OTHER_SEQUENTIAL = 4,
		OTHER_NONSEQUENTIAL = 5
	};

	/*
		Enumeration of possible status bar behavior options.

		This mirrors the objc enum CBStatusBarBehavior.
	*/
	public enum CBStatusBarBehavior
	{
		/// <summary>
		/// Explicit values must stay in step with the native enum.
		/// </summary>
		Ignore = 0,  //Chartboost does not respect the device status bar
		RespectButtons = 1, //Chartboost values will respect the device status bar and is behind system navigation buttons
		Respect = 2 //Chartboost will respect the device status bar but ignore system navigation buttons
	}

	/** Constants for declaring errors with opening urls in the CBForm.
	*   This mirrors the objc enum CBClickError */
	public enum CBClickError
	{
		/// <summary>
		/// Implicit values 0 to 3 come from order, which must match the native enum.
		/// </summary>
		UriInvalid,
		UriUnrecognized,
		AgeGateFailure,
		Internal
	}
}
