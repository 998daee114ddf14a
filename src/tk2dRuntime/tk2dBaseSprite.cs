/*
 * Declares combinable tile flip and rotation bit flags, and an interface to check
 * sprite-collection use and force a rebuild.
 */
using System;

using UnityEngine;

[Flags]
[Serializable]
public enum tk2dTileFlags
{
	None = 0,
	
	// Rotation flags
	FlipX = 1 << 24,
	FlipY = 1 << 25,
	Rot90 = 1 << 26,
}

namespace tk2dRuntime
{
	public interface ISpriteCollectionForceBuild
	{
		bool UsesSpriteCollection(tk2dSpriteCollectionData spriteCollection);
		void ForceBuild();
	}
}
