/*
 * Holds short string names that CreateMenu splices into its generated startup JavaScript as
 * constructors, methods, CSS classes and a container id, plus its query-string keys.
 */
namespace MenuDemoASPNET
{
	public class DHTML
	{
		public const string			ME_MainMenu						= "cK";
		public const string			ME_MenuItem						= "f";

		public const string			mainMenuItem					= "cG";
		public const string			mainMenuItemMouseOver			= "bu";

		public const string			AddItem							= "cx";
		public const string			AddSubitem						= "k";
		public const string			Show							= "cV";
		
		public const string			mainMenuContainerID				= "aA";
		/// <summary>
		/// Query-string keys read by CreateMenu; a missing key converts to zero, producing no items
		/// or subitems.
		/// </summary>
		public const string			itemCount						= "cY";
		public const string			subitemCount					= "cF";

		public DHTML()
		{
		}
	}
}
