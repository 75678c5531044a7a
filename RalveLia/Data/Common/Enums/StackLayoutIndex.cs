/*
 * Bare integer keys for stack layouts, with no labels; the values jump from 4 to 401, so a new key
 * must not reuse any existing value.
 */
using System;

namespace RalveLia.Data.Common.Enums
{
	public class StackLayoutIndex
	{
		public const Int32 CattleConsoleOutputs = 1;
		public const Int32 CattleConsoleInputs = 2;
		public const Int32 SheepConsoleOutputs = 3;
        public const Int32 SheepConsoleInputs = 4;
        public const Int32 WinTabCattleAnimal = 401;
        public const Int32 WinTabCattleSessionItem = 402;
        public const Int32 WinTabCattleAddBirth = 403;
    }
}
