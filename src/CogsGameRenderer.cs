using UnityEngine;

public class CogsGameRenderer: VisualBase 
{
	tk2dSlicedSprite frameSprite;
	
	tk2dSprite[,] backSprites;
	float frameScale = 1f;
		
	protected override void buildVisual(LogicBase objectBase)
	{
		base.buildVisual(objectBase);
		
		// wood background frame
		frameSprite = Tk2dUtils.createSlicedSprite(transform, CogsSprites.CGS_WOOD_FRAME, new Vector2(8.7f, 8.7f) / (Tk2dUtils.DIMENSION_TO_WORLDSPACE * frameScale), 4); // scale base in 100
		frameSprite.scale = 0.7f * frameScale * Vector3.one;
		U3dUtils.setPosition(frameSprite.transform, 0, CogsProperties.Y_OFFSET);
		
		backSprites = new tk2dSprite[5, 5];
		
		// The grid is centred on the frame. With 5 tiles, the offset is -2 per axis, and rows are
		// moved down a further 0.78125 to follow the frame's -0.7 offset.
		float rowOfs = -backSprites.GetLength(1) * 0.5f + 0.5f - 0.78125f;
		float colOfs = -backSprites.GetLength(0) * 0.5f + 0.5f;
		for(int x = 0; x < backSprites.GetLength(1); x++) 
		{
			for(int y = 0; y < backSprites.GetLength(0); y++) 
			{
				backSprites[x, y] = Tk2dUtils.createSprite(transform, CogsSprites.CGS_TILE, U3dColors.TILE_BACK_TRANSPARENT, 3); // scale base in 100
				backSprites[x, y].scale = CogsProperties.TILE_SCALE * Vector3.one;
				// The first index runs from top to bottom: x = 0 goes on the highest row. Tiles
				// are spaced one cell, DIMENSION, apart.
				U3dUtils.setPosition(backSprites[x, y].transform, (y+colOfs) * CogsMapLoader.DIMENSION , ( backSprites.GetLength(1) -1-x + rowOfs) * CogsMapLoader.DIMENSION ); 
			}
		}
	}
}
