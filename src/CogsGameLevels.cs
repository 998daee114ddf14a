/*
 * Holds the fixed data for one hundred 5×5 tile puzzles and hands it out by a 1-based number. Each
 * private static field builds one CogsLevelDescriptor from three parts: a grid of CogsTileType
 * values, a flat int array written three values per line, and one further integer. levelsDesc then
 * collects those fields in the order that the numbers index, which from its seventeenth entry on
 * no longer follows the numbers in the field names. getLevel, getLevelAddons and getLevelBestScore
 * each subtract one from the number they are given and read the descriptor at that index. They
 * return its tileTable, its addArray, or its levelMin plus one.
 */
using UnityEngine;

/// <summary>
/// All state is static and is built once, the first time the type is used, so callers go through
/// the class name. Each grid is a C# rectangular array: the first index picks the line inside the
/// initializer and the second picks the entry on that line. In these comments [r, c] means line r,
/// entry c, both counting from zero. Every grid here is 5 by 5 and has from one to six NONE cells.
/// Every int array has a length divisible by three. In every group, the second and third values lie
/// between -1 and 5, and at least one of the two is -1 or 5.
/// </summary>
public class CogsGameLevels {
	/// <summary>
	/// Served as level 1, since levelsDesc[0] holds it, so getLevel(1) returns this grid. NONE sits
	/// at [0,0], [0,3] and [3,3], and seven TILE_GEAR cells are spread over rows 1 to 4. Its two
	/// groups are the same as those in level24desc, level54desc and level65desc. The final
	/// constructor argument is 3.
	/// </summary>
	private static CogsLevelDescriptor level1desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY},
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, -1, 1, 
		13, 5, 3 },
    3
    );

    /// <summary>
    /// Served as level 2, at levelsDesc[1]. NONE sits at [1,3], [3,2] and [4,3], and there are five
    /// gears. The same six ints, (12, -1, 2) and (13, 5, 2), also appear in level6desc,
    /// level27desc, level29desc, level55desc, level59desc and level68desc, so the grids differ but
    /// the arrays match. The final argument is 3, tied with level1desc for the smallest.
    /// </summary>
    private static CogsLevelDescriptor level2desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, -1, 2, 
		13, 5, 2 },
    3
    );

    /// <summary>
    /// Served as level 3, at levelsDesc[2]. Row 1 is NONE from [1,1] to [1,3], and only three gears
    /// appear, at [2,0], [3,2] and [4,4]. Neither group contains -1; both have 5 as their third
    /// value. The final argument is 16.
    /// </summary>
    private static CogsLevelDescriptor level3desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
	},
	new int[] { 
		12, 1, 5, 
		13, 3, 5 },
    16
    );

    /// <summary>
    /// Served as level 4, at levelsDesc[3]. The grid reads the same when flipped left to right or
    /// top to bottom. Gears sit on the four corners and on [1,1], [1,3], [3,1] and [3,3], and a
    /// single NONE sits at the centre [2,2]. The final argument is 22.
    /// </summary>
    private static CogsLevelDescriptor level4desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
	},
	new int[] { 
		12, -1, 1, 
		13, 5, 4 },
    22
    );


    /// <summary>
    /// Served as level 5, at levelsDesc[4]. It is the first grid in level order with
    /// TILE_METAL_PINS, which sits at the centre [2,2] and has gears on all four sides. NONE sits
    /// at [1,1] and [3,3]. The final argument is 11.
    /// </summary>
    private static CogsLevelDescriptor level5desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
            { CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, 3, -1, 
		13, 1, 5 },
    11
    );

    /// <summary>
    /// Served as level 6, at levelsDesc[5]. TILE_METAL_PINS occupies the four diagonal neighbours
    /// of the centre gear, and NONE sits at [2,1] and [2,3]. The layout is symmetric on both axes,
    /// and its int array equals level2desc's. The final argument is 10.
    /// </summary>
    private static CogsLevelDescriptor level6desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, -1, 2, 
		13, 5, 2 },
    10
    );

    /// <summary>
    /// Served as level 7, at levelsDesc[6]. Column 2 alternates TILE_METAL_PINS and gears from top
    /// to bottom, with pins at rows 0, 2 and 4. NONE sits at [1,0] and [3,4], in opposite corners
    /// of the inner ring. The final argument is 15.
    /// </summary>
    private static CogsLevelDescriptor level7desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, -1, 3, 
		13, 5, 1},
    15
    );
    /// <summary>
    /// Served as level 8, at levelsDesc[7]. Row 2 is a band of TILE_METAL_PINS broken only by a
    /// gear at [2,2], and NONE caps column 2 at [0,2] and [4,2]. Its array, (12, 2, -1) and (13, 2,
    /// 5), is the same as in level20desc, level57desc and level58desc. The final argument is 9.
    /// </summary>
    private static CogsLevelDescriptor level8desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, 2, -1, 
		13, 2, 5 },
    9
    );
    /// <summary>
    /// Served as level 9, at levelsDesc[8]. It is the first grid in level order with
    /// TILE_METAL_COGS, at [2,3], between the NONE cells [2,2] and [2,4]. Its nine ints form three
    /// groups, the same as level66desc's. The final argument is 18.
    /// </summary>
    private static CogsLevelDescriptor level9desc = new CogsLevelDescriptor (
	new CogsTileType[,]
    {
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_METAL_COGS, CogsTileType.NONE},            
            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
	},
	new int[] { 
		12, -1, 2, 
		13, 3, 5, 
        13, 3, -1},
    18
    );

	/// <summary>
	/// Served as level 10, at levelsDesc[9]. It is the first grid in level order built from pipe
	/// tiles rather than gears: horizontal, vertical and two corner pieces, with NONE at [1,0]. Its
	/// group first values, 24 and 48, differ from the 12 and 13 used by every earlier level. The
	/// final argument is 11.
	/// </summary>
	private static CogsLevelDescriptor level10desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.NONE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_H},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		},
		new int[] { 
			24, -1, 3, 
			48, 5, 1 },
	    11
	    );
	/// <summary>
	/// Served as level 11, at levelsDesc[10]. Column 2 is NONE for rows 1 to 3, and every cell of
	/// row 4 is a pipe piece. Its groups open with 23 and 47, values not used by level10desc. The
	/// final argument is 14.
	/// </summary>
	private static CogsLevelDescriptor level11desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_V},            
	            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V}
		},
		new int[] { 
			23, 3, 5, 
			47, -1, 1 },
	    14
	    );
	/// <summary>
	/// Served as level 12, at levelsDesc[11]. As in level8desc, NONE caps column 2 at [0,2] and
	/// [4,2], here with corner and straight pipes between them. Both groups end with 3. The final
	/// argument is 30.
	/// </summary>
	private static CogsLevelDescriptor level12desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		},
		new int[] { 
			24, -1, 3, 
			48, 5, 3 },
	    30
	    );
	/// <summary>
	/// Served as level 13, at levelsDesc[12]. It has a single NONE at the centre, and seven of its
	/// cells are TILE_PIPE_V. The groups are (22, 1, -1) and (46, 3, 5). The final argument is 20.
	/// </summary>
	private static CogsLevelDescriptor level13desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		},
		new int[] { 
			22, 1, -1, 
			46, 3, 5 },
	    20
	    );
	/// <summary>
	/// Served as level 14, at levelsDesc[13]. NONE fills the four diagonal neighbours of the
	/// centre, and the centre holds TILE_METAL_PIPE_SEW, the first cell of that type in level
	/// order. Its nine ints form three groups. The final argument is 50, the largest among levels 1
	/// to 14.
	/// </summary>
	private static CogsLevelDescriptor level14desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_PIPE_H},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_METAL_PIPE_SEW, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_H},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_PIPE_NE},            
	            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY}
		},
		new int[] { 
			25, 5, 2, 
			46, 2, 5, 
			45, 2, -1 },
	    50
	    );
	/// <summary>
	/// Served as level 15, at levelsDesc[14]. TILE_METAL_PINS sits at [2,1] and [2,3] on either
	/// side of a vertical pipe, and NONE occupies the opposite corners [0,0] and [4,4]. In each of
	/// its groups, a 0 or a 4 stands next to a 5 or a -1. The final argument is 12.
	/// </summary>
	private static CogsLevelDescriptor level15desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V},            
	            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.NONE}
		},
		new int[] { 
			23, 0, 5, 
			45, 4, -1 },
	    12
	    );

	/// <summary>
	/// Served as level 16, at levelsDesc[15], the last position whose index matches the number in
	/// its field name until level97desc. Gears and vertical pipes share one grid, with NONE at
	/// [0,1] and [3,4]. Its four groups open with 22, 13, 41 and 38. The final argument is 35.
	/// </summary>
	private static CogsLevelDescriptor level16desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_PIPE_V, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		},
		new int[] { 
			22, 1, -1, 
			13, 3, -1, 
			41, 1, 5,
			38, 2, 5},
	    35                                  
	    );

	/// <summary>
	/// Served as level 19, at levelsDesc[18], because level18desc and level69desc come before it in
	/// the list. NONE fills [2,0], [2,2] and [2,4]. Its thirty ints form ten groups, the longest
	/// array among levels 1 to 20. The final argument is 42.
	/// </summary>
	private static CogsLevelDescriptor level17desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H},
	            { CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.NONE},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY}
		},
		new int[] { 
			22, 1, -1, 
			22, 3, -1, 
			40, 5, 1,
			43, 5, 2,
			36, 5, 3,
			39, -1, 1,
			43, -1, 2,
			36, -1, 3,
			13, 3, 5,
			13, 1, 5},
	    42                                  
	    );
	/// <summary>
	/// Served as level 17, at levelsDesc[16]. It is the first index where the field name and the
	/// position disagree. Apart from the NONE at the centre, every cell is a pipe piece, so the
	/// grid has no TILE_EMPTY. The same array appears in level82desc. The final argument is 30.
	/// </summary>
	private static CogsLevelDescriptor level18desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NW},
	            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NE},
	            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_SW, CogsTileType.NONE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SE},            
	            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_H},            
	            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NW}
		},
		new int[] { 
			24, -1, 2, 
			48, 5, 2 },
	    30
	    );
	/// <summary>
	/// Served as level 20, at levelsDesc[19]. All four corners are NONE. Column 2 holds
	/// TILE_PIPE_SEW at [1,2] and [2,2], then TILE_METAL_PIPE_SEW at [3,2]. Its fifteen ints form
	/// five groups. The final argument is 39.
	/// </summary>
	private static CogsLevelDescriptor level19desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.NONE},
	            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SEW, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SEW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE},            
	            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_METAL_PIPE_SEW, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.NONE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_H, CogsTileType.NONE}
		},
		new int[] { 
			22, 2, -1, 
			48, 5, 2,  
			47, -1, 3,
			46, 2, 5,
			46, 3, 5 },
	    39
	    );
	/// <summary>
	/// Served as level 23, at levelsDesc[22]. Row 0 is all gears. TILE_METAL_PINS forms an X
	/// through [1,1], [1,3], [2,2], [3,1] and [3,3], and NONE sits at [2,0], [2,4] and [4,2]. Its
	/// array is the same as level8desc's. The final argument is 45.
	/// </summary>
	private static CogsLevelDescriptor level20desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},
	            { CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.NONE},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
		},
		new int[] { 
			12, 2, -1, 
			13, 2, 5 },
	    45
	    );

	/// <summary>
	/// Served as level 26, at levelsDesc[25], right after level22desc. TILE_DOUBLE_N at [2,2] sits
	/// directly above TILE_DOUBLE_S at [3,2], the first N/S pair in level order. NONE is at the top
	/// edge [0,2]. The final argument is 80.
	/// </summary>
	private static CogsLevelDescriptor level21desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE}
		} ,
		new int[] { 
			22, 2, -1, 
			46, 2, 5},
		80
	    );
	/// <summary>
	/// Served as level 25, at levelsDesc[24]. It is the first grid in level order with any
	/// TILE_DOUBLE cell: TILE_DOUBLE_W at [2,2] sits directly left of TILE_DOUBLE_E at [2,3]. Gears
	/// fill the rest, with NONE at [2,1] and [2,4]. Its nine ints form three groups. The final
	/// argument is 24.
	/// </summary>
	private static CogsLevelDescriptor level22desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.NONE},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
		} ,
		new int[] { 
			12, 2, -1, 
			13, 2, 5, 
			13, 5, 4},
		24
	    );
	/// <summary>
	/// Served as level 27, at levelsDesc[26]. Row 4 pairs TILE_PIPE_H_DOUBLE_W at [4,1] with
	/// TILE_PIPE_SW_DOUBLE_E at [4,2], and no other grid in this class uses either type. NONE sits
	/// at [1,2] and [2,2]. The final argument is 26.
	/// </summary>
	private static CogsLevelDescriptor level23desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},
	            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H_DOUBLE_W, CogsTileType.TILE_PIPE_SW_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			24, -1, 3, 
			45, 3, -1},
		26
	    );
/// <summary>
/// Served as level 32, at levelsDesc[31], after level25desc. Gear doubles cluster top left: _N at
/// [0,2] is over _S at [1,2], and _W at [2,0] is beside _E at [2,1], next to the NONE at [2,2].
/// Rows 3 and 4 are all TILE_EMPTY. Its array equals level1desc's. The final argument is 46.
/// </summary>
private static CogsLevelDescriptor level24desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			12, -1, 1, 
			13, 5, 3},
		46
	    );
	/// <summary>
	/// Served as level 31, at levelsDesc[30]. Column 2 stacks two gear-double N/S pairs,
	/// [0,2]-[1,2] and [3,2]-[4,2], with a plain gear at [2,2] between them. NONE sits at [2,0] and
	/// [2,4]. The same two groups appear in level67desc. The final argument is 30.
	/// </summary>
	private static CogsLevelDescriptor level25desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			12, -1, 4, 
			13, 5, 0},
		30
	    );
	/// <summary>
	/// Served as level 34, at levelsDesc[33]. Row 3 runs gear doubles _N, _W, _E, _S from [3,1] to
	/// [3,4]. Under each _N and over each _S is the matching half, at [4,1] and [2,4]. NONE sits at
	/// [1,2] and [4,3]. The final argument is 28.
	/// </summary>
	private static CogsLevelDescriptor level26desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_N},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E, CogsTileType.TILE_GEAR_DOUBLE_S},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			12, 1, -1, 
			13, 2, 5},
		28
	    );
	/// <summary>
	/// Served as level 35, at levelsDesc[34]. Column 0 is gears from top to bottom. Rows 0 and 4
	/// carry pins at columns 1 to 3, and row 2 has pins at [2,1] and [2,3] around a gear-double N
	/// whose S half is at [3,2]. NONE sits at [1,4] and [2,4]. The final argument is 40.
	/// </summary>
	private static CogsLevelDescriptor level27desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			12, -1, 2, 
			13, 5, 2 },
		40
	    );
	/// <summary>
	/// Served as level 51, at levelsDesc[50]. Its W/E pair at [1,1]-[1,2] is gear on both halves,
	/// but the pair at [3,2]-[3,3] is TILE_GEAR_DOUBLE_W next to plain TILE_DOUBLE_E. So in this
	/// data the two halves of a pair need not share the GEAR prefix. Its nine ints match
	/// level96desc's. The final argument is 32.
	/// </summary>
	private static CogsLevelDescriptor level28desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_GEAR},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			12, 2, -1, 
			13, -1, 1,
			13, 5, 3},
		32
	    );
	/// <summary>
	/// Served as level 36, at levelsDesc[35]. Its three N/S pairs, [0,2]-[1,2], [3,0]-[4,0] and
	/// [3,4]-[4,4], each join a plain half with a gear half. There is a single NONE at the centre.
	/// Its array equals level2desc's. The final argument is 12.
	/// </summary>
	private static CogsLevelDescriptor level29desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
	            { CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N},            
	            { CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_S}
		} ,
		new int[] { 
			12, -1, 2, 
			13, 5, 2 },
		12
	    );
	/// <summary>
	/// Served as level 37, at levelsDesc[36]. Four double pairs surround the centre gear: W/E at
	/// [1,1]-[1,2] and [3,2]-[3,3], and N/S at [1,3]-[2,3] and [2,1]-[3,1]. The lone NONE is the
	/// corner [4,0]. The final argument is 22.
	/// </summary>
	private static CogsLevelDescriptor level30desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
		} ,
		new int[] { 
			12, 4, 5, 
			13, 5, 4},
		22
	    );

	/// <summary>
	/// Served as level 38, at levelsDesc[37]. NONE forms an L through [1,2], [2,2] and [2,3]. A W/E
	/// pair fills [2,0]-[2,1] and an N/S pair fills [3,2]-[4,2]. Pins occupy the diagonal
	/// neighbours of the centre. The final argument is 25.
	/// </summary>
	private static CogsLevelDescriptor level31desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.TILE_GEAR},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
		} ,
		new int[] { 
			12, 4, -1, 
			13, 0, 5 },
		25
	    );
	/// <summary>
	/// Served as level 46, at levelsDesc[45]. NONE sits at [0,0] and [1,0]. N/S pairs stand at
	/// [1,2]-[2,2], [3,2]-[4,2] and [3,0]-[4,0], W/E at [2,0]-[2,1], and a gear W/E pair closes row
	/// 4 at [4,3]-[4,4]. The final argument is 40.
	/// </summary>
	private static CogsLevelDescriptor level32desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
	            { CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E}
		} ,
		new int[] { 
			12, -1, 4, 
			13, 1, 5 },
		40
	    );
	/// <summary>
	/// Served as level 47, at levelsDesc[46]. Only this grid and level64desc use the corner doubles
	/// NW, NE, SW and SE, here forming the 2×2 block [1,1]-[2,2] with GEAR on NW and SE. Its four
	/// groups pair 12 and 13 twice. The final argument is 24.
	/// </summary>
	private static CogsLevelDescriptor level33desc = new CogsLevelDescriptor (
		new CogsTileType[,]
	    {
	            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_NW, CogsTileType.TILE_DOUBLE_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
	            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_SW, CogsTileType.TILE_GEAR_DOUBLE_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
	            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE}
		} ,
		new int[] { 
			12, -1, 2, 
			13, 2, 5,
			12, 3, -1,
			13, 5, 1},
		24
	    );
		/// <summary>
		/// Served as level 54, at levelsDesc[53], the first grid in level order with TILE_MIRROR
		/// cells. Every array whose groups open with values from 52 to 59 belongs to a grid that
		/// has some TILE_MIRROR type. NONE is at the centre. The final argument is 12.
		/// </summary>
		private static CogsLevelDescriptor level34desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW},
		            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				54, -1, 1, 
				59, 5, 3},
			12
		    );
		/// <summary>
		/// Served as level 55, at levelsDesc[54]. TILE_METAL_PINS sits at [1,0], [1,1] and [3,0],
		/// and mirrors are spread over the rest, with NONE at the centre. The groups open with 55
		/// and 56. The final argument is 24.
		/// </summary>
		private static CogsLevelDescriptor level35desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE},
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				55, 5, 1, 
				56, 3, -1},
			24
	    	);
		/// <summary>
		/// Served as level 56, at levelsDesc[55]. The 3×3 block from [1,1] to [3,3] is all mirrors,
		/// with one more at [0,1] and one at [3,4]. Pins sit on the four edge midpoints, and NONE
		/// is the corner [0,4]. The final argument is 12.
		/// </summary>
		private static CogsLevelDescriptor level36desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.NONE},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NW},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				52, 1, -1, 
				56, 3, -1},
			12
	    	);
			/// <summary>
			/// Served as level 58, at levelsDesc[57], after level39desc. Six gears mix with
			/// mirrors, and its four groups combine 52 and 59 with 15 and 12. The final argument is
			/// 77, the largest among the descriptors named level34desc to level50desc.
			/// </summary>
			private static CogsLevelDescriptor level37desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NE},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SW},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					52, 3, -1, 
					59, 5, 3,
					15, -1, 2,
					12, 2, 5},
				77
		    	);
			/// <summary>
			/// Served as level 59, at levelsDesc[58]. Row 2 is NONE from [2,1] to [2,3], and only
			/// two mirrors appear, at [1,0] and [3,2]. Three of its four groups have 5 as second
			/// value. The final argument is 30.
			/// </summary>
			private static CogsLevelDescriptor level38desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR}
				} ,
				new int[] { 
					55, 5, 3, 
					59, 5, 1,
					15, 5, 2,
					12, -1, 3},
				30
		    	);
			/// <summary>
			/// Served as level 57, at levelsDesc[56], ahead of level37desc. Row 2 is entirely
			/// TILE_METAL_PINS and the grid has no TILE_EMPTY. NONE sits at [1,2] and [3,0]. Both
			/// groups end with 1. The final argument is 12.
			/// </summary>
			private static CogsLevelDescriptor level39desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_SE},
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_SW, CogsTileType.NONE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NW},            
			            { CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NE}
				} ,
				new int[] { 
					54, -1, 1, 
					59, 5, 1},
				12
		    	);
			/// <summary>
			/// Served as level 60, at levelsDesc[59]. There is no TILE_EMPTY: five gears at [0,0],
			/// [1,3], [3,1], [4,0] and [4,4] sit among mirrors, with NONE at the centre. Its four
			/// groups pair each of 54, 59, 15 and 12 with 2. The final argument is 60.
			/// </summary>
			private static CogsLevelDescriptor level40desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_NW},
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_SE, CogsTileType.NONE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_NW},            
			            { CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_NE},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_GEAR}
				} ,
				new int[] { 
					54, -1, 2, 
					59, 5, 2,
					15, 2, 5,
					12, 2, -1},
				60
		    	);	

		/// <summary>
		/// Served as level 61, at levelsDesc[60]. TILE_METAL_PINS forms a diamond at [1,2], [2,1],
		/// [2,3] and [3,2] around a mirror at the centre. NONE is the edge cell [2,4]. The final
		/// argument is 33.
		/// </summary>
		private static CogsLevelDescriptor level41desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE},            
		            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW}
			} ,
			new int[] { 
				54, -1, 3, 
				59, 5, 2}, 
				33
	    	);
			/// <summary>
			/// Served as level 62, at levelsDesc[61]. NONE sits at [1,2], and pins occupy [2,2],
			/// [3,1], [3,3] and [4,3]. Its second group, (59, 5, 0), places 0 where the other
			/// mirror levels so far use 1 to 4. The final argument is 20.
			/// </summary>
			private static CogsLevelDescriptor level42desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.NONE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SE},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NW},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					54, -1, 2, 
					59, 5, 0}, 
				20
		    	);
			/// <summary>
			/// Served as level 63, at levelsDesc[62]. It is the first grid in level order with
			/// TILE_MIRROR_BLOCK: nine of them form an X over the corners, the centre and its
			/// diagonal neighbours. NONE sits at [0,2]. The final argument is 24.
			/// </summary>
			private static CogsLevelDescriptor level43desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK},
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_NW},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_NE},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK}
				} ,
				new int[] { 
					53, 2, 5, 
					56, 3, -1}, 
				24
		    	);
			/// <summary>
			/// Served as level 68, at levelsDesc[67]. TILE_METAL_PINS runs along row 1 from [1,1]
			/// to [1,4] and down column 1 from [1,1] to [4,1], and blocks and mirrors fill the
			/// lower right. NONE sits at [4,2]. The final argument is 16.
			/// </summary>
			private static CogsLevelDescriptor level44desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_BLOCK},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_NE},            
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK}
				} ,
				new int[] { 
					52, 2, -1, 
					59, 5, 1},  
				16
		    	);

			/// <summary>
			/// Served as level 69, at levelsDesc[68]. TILE_MIRROR_DOUBLE_W at [0,3] sits beside _E
			/// at [0,4]. NONE sits at [0,0] and [4,3], and blocks line row 4 from [4,0] to [4,2].
			/// The final argument is 30.
			/// </summary>
			private static CogsLevelDescriptor level45desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK},
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.NONE, CogsTileType.TILE_MIRROR_NW}
				} ,
				new int[] { 
					54, -1, 4, 
					57, 0, 5}, 
				30
		    	);
			/// <summary>
			/// Served as level 71, at levelsDesc[70]. Cell for cell it matches level97desc except
			/// the centre, which is TILE_MIRROR_SW here and TILE_MIRROR_NW there. Both share the
			/// first group (54, -1, 2) but differ in the second. The final argument is 28.
			/// </summary>
			private static CogsLevelDescriptor level46desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK},
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					54, -1, 2, 
					56, 2, -1}, 
				28
		    	);
			/// <summary>
			/// Served as level 72, at levelsDesc[71]. Fourteen cells are TILE_METAL_PINS, leaving a
			/// narrow set of mirrors, blocks and one empty cell at [2,1]. NONE sits at [1,4] and
			/// [3,0]. The final argument is 20.
			/// </summary>
			private static CogsLevelDescriptor level47desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.NONE},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					55, 5, 3, 
					58, -1, 1}, 
				20
		    	);	
			/// <summary>
			/// Served as level 73, at levelsDesc[72]. It uses only mirror doubles, empty cells and
			/// a NONE at [3,0]. W/E pairs fill rows 0 and 4, and N/S pairs stand at [1,3]-[2,3],
			/// [2,1]-[3,1], [2,2]-[3,2] and [2,4]-[3,4]. level98desc adds one pair in column 0. The
			/// final argument is 22.
			/// </summary>
			private static CogsLevelDescriptor level48desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_DOUBLE_N},            
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_S},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					54, -1, 2, 
					59, 5, 2}, 
				22
		    	);
			/// <summary>
			/// Served as level 74, at levelsDesc[73]. Pins occupy the four corners, a block sits at
			/// the centre, and NONE is the edge cell [2,4]. Its four groups pair 2 with 5 or -1 in
			/// each placement. The final argument is 43.
			/// </summary>
			private static CogsLevelDescriptor level49desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.NONE},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					54, -1, 2, 
					57, 2, 5, 
					55, 5, 2,
					56, 2, -1}, 
				43
		    	);
			/// <summary>
			/// Served as level 75, at levelsDesc[74]. Blocks at [2,1] and [2,3] flank the NONE
			/// centre, and pins sit at [1,4] and [3,0]. Its first and third groups both open with
			/// 52. The final argument is 60.
			/// </summary>
			private static CogsLevelDescriptor level50desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.NONE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_SW},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] {  
					52, 1, -1, 
					58, -1, 3, 
					52, 3, -1,
					59, 5, 4},
				60
		    	);
			/// <summary>
			/// Served as level 100, the last entry at levelsDesc[99]. TILE_BIG_1 to TILE_BIG_25
			/// each appear once in mixed order, except that TILE_BIG_13 is absent and the centre is
			/// NONE. It has five groups. Its final argument, 100, is the largest in this class.
			/// </summary>
			private static CogsLevelDescriptor level51desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_BIG_3, CogsTileType.TILE_BIG_4, CogsTileType.TILE_BIG_7, CogsTileType.TILE_BIG_11, CogsTileType.TILE_BIG_9},
			            { CogsTileType.TILE_BIG_1, CogsTileType.TILE_BIG_18, CogsTileType.TILE_BIG_12, CogsTileType.TILE_BIG_10, CogsTileType.TILE_BIG_5},
			            { CogsTileType.TILE_BIG_6, CogsTileType.TILE_BIG_22, CogsTileType.NONE, CogsTileType.TILE_BIG_8, CogsTileType.TILE_BIG_15},            
			            { CogsTileType.TILE_BIG_16, CogsTileType.TILE_BIG_2, CogsTileType.TILE_BIG_23, CogsTileType.TILE_BIG_24, CogsTileType.TILE_BIG_19},            
			            { CogsTileType.TILE_BIG_21, CogsTileType.TILE_BIG_17, CogsTileType.TILE_BIG_25, CogsTileType.TILE_BIG_20, CogsTileType.TILE_BIG_14}
				} ,
				new int[] { 
					13, -1, 2, 
					13, 5, 2, 
					13, 2, 5,
					69, 2, -1,
					71, 3, -1},
				100
		    	);
			/// <summary>
			/// Served as level 99, at levelsDesc[98]. TILE_MID_1 to TILE_MID_9 each appear once in
			/// the block [1,1]-[3,3], and TILE_METAL_COGS sits at the four edge midpoints. Its
			/// groups equal level51desc's except the fourth, which opens with 70 here and 69 there.
			/// The final argument is 45.
			/// </summary>
			private static CogsLevelDescriptor level52desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MID_6, CogsTileType.TILE_MID_5, CogsTileType.TILE_MID_7, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_MID_3, CogsTileType.TILE_MID_4, CogsTileType.TILE_MID_8, CogsTileType.TILE_METAL_COGS},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MID_2, CogsTileType.TILE_MID_1, CogsTileType.TILE_MID_9, CogsTileType.NONE},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					13, -1, 2, 
					13, 5, 2, 
					13, 2, 5,
					70, 2, -1,
					71, 3, -1},
				45
		    	);		
			/// <summary>
			/// Served as level 88, at levelsDesc[87]. It has six double pairs, each with at least
			/// one GEAR half: N/S in columns 0, 1, 3 and 4, and W/E on rows 2 and 3. NONE sits at
			/// [1,0]. The final argument is 72.
			/// </summary>
			private static CogsLevelDescriptor level53desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_GEAR_DOUBLE_N},
			            { CogsTileType.NONE, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_GEAR_DOUBLE_S},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E},            
			            { CogsTileType.TILE_GEAR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					12, -1, 3, 
					13, 5, 2}, 
				72
		    	);
			/// <summary>
			/// Served as level 49, at levelsDesc[48]. Pins occupy the corners and the cells [1,2]
			/// and [3,2] directly above and below the NONE centre. Its array equals level1desc's.
			/// The final argument is 43.
			/// </summary>
			private static CogsLevelDescriptor level54desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					12, -1, 1, 
					13, 5, 3 },
				43
		    	);
			/// <summary>
			/// Served as level 33, at levelsDesc[32]. Thirteen TILE_METAL_PINS cells frame gears,
			/// with NONE at [2,1] and [2,3]. Its array equals level2desc's. The final argument is
			/// 24.
			/// </summary>
			private static CogsLevelDescriptor level55desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					12, -1, 2, 
					13, 5, 2 },
				24
		    	);
			/// <summary>
			/// Served as level 82, at levelsDesc[81]. Four double pairs surround the NONE centre:
			/// N/S above it in column 2 at [0,2]-[1,2] and below at [3,2]-[4,2], and W/E on row 2
			/// on each side. A second NONE is at [3,0]. The final argument is 97.
			/// </summary>
			private static CogsLevelDescriptor level56desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR_DOUBLE_N, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E, CogsTileType.NONE, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_DOUBLE_E},            
			            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					12, -1, 1, 
					13, 5, 1 },
				97
		    	);
			/// <summary>
			/// Served as level 86, at levelsDesc[85]. Four W/E pairs sit on rows 1 to 4, with NONE
			/// at [4,2] and a pin at [2,4]. Its array equals level8desc's. The final argument is
			/// 40.
			/// </summary>
			private static CogsLevelDescriptor level57desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E}
				} ,
				new int[] { 
					12, 2, -1, 
					13, 2, 5 },
				40
		    	);	
			/// <summary>
			/// Served as level 87, at levelsDesc[86], directly after level57desc. It keeps the same
			/// NONE at [4,2] and the same int array, but has five W/E pairs instead of four, adding
			/// [0,1]-[0,2]. The final argument is 98.
			/// </summary>
			private static CogsLevelDescriptor level58desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E}
				} ,
				new int[] { 
					12, 2, -1, 
					13, 2, 5 },
				98
		    	);
			/// <summary>
			/// Served as level 53, at levelsDesc[52]. It has three N/S pairs, at [1,2]-[2,2],
			/// [2,1]-[3,1] and [2,3]-[3,3], surrounded by gears, and NONE sits at [2,0]. Its array
			/// equals level2desc's. The final argument is 50.
			/// </summary>
			private static CogsLevelDescriptor level59desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.NONE, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					12, -1, 2, 
					13, 5, 2 },
				50
		    	);

			/// <summary>
			/// Served as level 79, at levelsDesc[78]. Pins at [0,2], [2,1], [2,3] and [4,2]
			/// surround the NONE centre. Its four groups pair 1 or 3 with -1 and with 5, one group
			/// for each placement. The final argument is 85.
			/// </summary>
			private static CogsLevelDescriptor level60desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					12, 1, -1,
					13, -1, 1,
					13, 3, 5, 
					13, 5, 3 },
				85
		    	);
			/// <summary>
			/// Served as level 89, at levelsDesc[88]. It has three N/S pairs, at [0,1]-[1,1],
			/// [0,3]-[1,3] and [3,2]-[4,2], and one W/E pair at [2,2]-[2,3]. NONE sits at [3,1].
			/// Its groups are (12, 2, 5) and (13, 1, -1). The final argument is 87.
			/// </summary>
			private static CogsLevelDescriptor level61desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					12, 2, 5,
					13, 1, -1},
				87
		    	);
			/// <summary>
			/// Served as level 50, at levelsDesc[49]. W/E pairs sit at [1,0]-[1,1] and [3,2]-[3,3],
			/// and NONE is the corner [4,4]. Like level15desc, its groups set 0 and 4 next to 5 and
			/// -1. The final argument is 64.
			/// </summary>
			private static CogsLevelDescriptor level62desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.NONE}
				} ,
				new int[] { 
					12, 0, 5,
					13, 4, -1 },
				64
		    	);	
		/// <summary>
		/// Served as level 24, at levelsDesc[23]. Pins sit on the corners and the centre, and NONE
		/// is at [2,0]. Its four groups pair 2 with -1 and with 5, once in each slot order. The
		/// final argument is 22.
		/// </summary>
		private static CogsLevelDescriptor level63desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
		            { CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},            
		            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},            
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS}
			} ,
			new int[] { 
				12, 2, -1,
				13, -1, 2,
				13, 2, 5,
				13, 5, 2},
			22
	    	);
		/// <summary>
		/// Served as level 52, at levelsDesc[51]. Two corner-double blocks fill [1,1]-[2,2] and
		/// [3,1]-[4,2], and N/S pairs stand in columns 0 and 3 at rows 2 to 3. NONE sits at [2,4]
		/// and [4,0]. Row 0 is all gears. The final argument is 30.
		/// </summary>
		private static CogsLevelDescriptor level64desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_NW, CogsTileType.TILE_DOUBLE_NE, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_DOUBLE_SW, CogsTileType.TILE_DOUBLE_SE, CogsTileType.TILE_DOUBLE_N, CogsTileType.NONE},            
		            { CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_DOUBLE_NW, CogsTileType.TILE_DOUBLE_NE, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_GEAR},            
		            { CogsTileType.NONE, CogsTileType.TILE_DOUBLE_SW, CogsTileType.TILE_DOUBLE_SE, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR}
			} ,
			new int[] { 
				12, -1, 0,
				13, 2, 5,
				13, 5, 2},
			30
	    	);
			/// <summary>
			/// Served as level 48, at levelsDesc[47]. One N/S pair at [1,2]-[2,2] and one W/E pair
			/// at [1,3]-[1,4] sit among gears, and NONE is at [3,0]. Its array equals level1desc's.
			/// The final argument is 41.
			/// </summary>
			private static CogsLevelDescriptor level65desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_DOUBLE_E},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
				} ,
				new int[] { 
					12, -1, 1,
					13, 5, 3 },
				41
		    	);
			/// <summary>
			/// Served as level 90, at levelsDesc[89]. Pins step through [0,1], [1,3], [2,1], [3,3]
			/// and [4,1] among gears, with NONE at the centre. Its nine ints are identical to
			/// level9desc's. The final argument is 75.
			/// </summary>
			private static CogsLevelDescriptor level66desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR}
				} ,
				new int[] { 
					12, -1, 2,
					13, 3, 5,
					13, 3, -1},
				75
		    	);
			/// <summary>
			/// Served as level 91, at levelsDesc[90]. TILE_METAL_COGS sits at the centre, NONE is
			/// the corner [0,0], and N/S pairs stand at [0,1]-[1,1] and [3,3]-[4,3]. Its groups
			/// match level25desc's. The final argument is 83.
			/// </summary>
			private static CogsLevelDescriptor level67desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.NONE, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_DOUBLE_N, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_S, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					12, -1, 4,
					13, 5, 0},
				83
		    	);
			/// <summary>
			/// Served as level 22, at levelsDesc[21]. Rows 0 and 4 are solid pins. Gears sit at
			/// [1,1], [1,3], [2,2], [3,1] and [3,3], and NONE at [2,1] and [2,3]. Its array equals
			/// level2desc's. The final argument is 10.
			/// </summary>
			private static CogsLevelDescriptor level68desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_GEAR, CogsTileType.NONE, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					12, -1, 2,
					13, 5, 2},
				10
		    	);
			/// <summary>
			/// Served as level 18, at levelsDesc[17], between level18desc and level17desc. It is
			/// the first grid in level order with TILE_PIPE_V_METAL, at [2,4], and NONE is at
			/// [0,0]. The final argument is 47.
			/// </summary>
			private static CogsLevelDescriptor level69desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V_METAL},            
			            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NW},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					24, -1, 4,
					47, -1, 0},
				47
		    	);
		/// <summary>
		/// Served as level 28, at levelsDesc[27]. Row 2 is solid pins, and the grid has no
		/// TILE_EMPTY. NONE sits at [1,4] and [4,2]. Its four groups open with 24, 48, 25 and 47.
		/// The final argument is 32.
		/// </summary>
		private static CogsLevelDescriptor level70desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW},
		            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NE, CogsTileType.NONE},
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
		            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NW},            
		            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW, CogsTileType.NONE, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_SW}
			} ,
			new int[] { 
				24, -1, 4,
				48, 5, 3,
				25, 5, 1,
				47, -1, 0},
			32
	    	);
		/// <summary>
		/// Served as level 29, at levelsDesc[28]. Twelve pins form L shapes in each corner around a
		/// pipe cross, with NONE at the centre. Its twenty-seven ints form nine groups, and the
		/// third to ninth groups reappear in level77desc. The final argument is 15.
		/// </summary>
		private static CogsLevelDescriptor level71desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H},            
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_METAL_PINS},            
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS}
			} ,
			new int[] { 
				25, 5, 2,
				45, 2, -1,
				42, 2, 5,
				44, 1, 5,
				44, 0, 5,
				41, -1, 5,
				43, -1, 4,
				43, -1, 3,
				39, -1, 2},
			15
	    	);

			/// <summary>
			/// Served as level 83, at levelsDesc[82]. Pins sit at [1,2] and [3,2], directly above
			/// and below the NONE centre, and row 4 is all TILE_EMPTY. The final argument is 89.
			/// </summary>
			private static CogsLevelDescriptor level72desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NE, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					22, 3, -1, 
					46, 2, 5 },
				89
		    	);

			/// <summary>
			/// Served as level 39, at levelsDesc[38]. Eleven pins frame vertical pipes, and NONE
			/// sits at [1,2], [4,1] and [4,3]. Its groups are identical to level81desc's. The final
			/// argument is 16.
			/// </summary>
			private static CogsLevelDescriptor level73desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS}
			} ,
			new int[] { 
				22, 1, -1,
				45, 3, -1},
			16
	    	);
			/// <summary>
			/// Served as level 40, at levelsDesc[39]. Row 2 carries TILE_PIPE_V_METAL at [2,0] and
			/// [2,3] with pins between. NONE sits at [1,4] and [3,4]. The final argument is 38.
			/// </summary>
			private static CogsLevelDescriptor level74desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SW, CogsTileType.NONE},
			            { CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.NONE},            
			            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				22, 2, -1,
				48, 5, 1},
			38
	    	);

			/// <summary>
			/// Served as level 30, at levelsDesc[29]. NONE fills row 2 from [2,1] to [2,3], and
			/// every other cell of column 2 is pins, so that column holds no pipe. The final
			/// argument is 33.
			/// </summary>
			private static CogsLevelDescriptor level75desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_V, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.NONE, CogsTileType.TILE_PIPE_V},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SE},            
			            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				24, -1, 1,
				46, 4, 5},
			33
	    	);

			/// <summary>
			/// Served as level 41, at levelsDesc[40]. Its thirty-three ints form eleven groups. The
			/// first eight match level84desc's except the third value of the first group: 4 here, 3
			/// there. NONE is at [1,0]. The final argument is 54.
			/// </summary>
			private static CogsLevelDescriptor level76desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_H}
			} ,
			new int[] { 
				24, -1, 4,
				47, -1, 0,
				41, 1, 5,
				44, 2, 5,
				42, 3, 5,
				42, 5, 3,
				43, 5, 2,
				40, 5, 1,
				40, 3, -1,
				44, 2, -1,
				39, 1, -1},
			54
	    	);
			/// <summary>
			/// Served as level 42, at levelsDesc[41]. Its thirty-six ints form twelve groups, the
			/// longest array in this class. Its third to ninth groups repeat level71desc's exactly.
			/// NONE is at the centre. The final argument is 41.
			/// </summary>
			private static CogsLevelDescriptor level77desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NE},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW},            
			            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_SE}
			} ,
			new int[] { 
				25, 5, 3,
				48, 5, 1,
				42, 2, 5,
				44, 1, 5,
				44, 0, 5,
				41, -1, 5,
				43, -1, 4,
				43, -1, 3,
				39, -1, 2,
				39, 1, -1,
				44, 2, -1,
				40, 3, -1},
			41
	    	);	
			/// <summary>
			/// Served as level 84, at levelsDesc[83]. TILE_PIPE_V_METAL sits at [1,3] and [2,1],
			/// and NONE is at the centre. Its groups are (22, 2, -1) and (48, 5, 2). The final
			/// argument is 68.
			/// </summary>
			private static CogsLevelDescriptor level78desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW},
			            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NE}
			} ,
			new int[] { 
				22, 2, -1,
				48, 5, 2},
			68
	    	);

		/// <summary>
		/// Served as level 21, at levelsDesc[20]. It has six NONE cells, the most of any grid here:
		/// [0,1], [1,2], [2,3], [2,4], [4,0] and [4,1]. [4,2] is its only TILE_EMPTY. The final
		/// argument is 20.
		/// </summary>
		private static CogsLevelDescriptor level79desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_PIPE_SW, CogsTileType.NONE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_V},
		            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SW, CogsTileType.NONE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NW},
		            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_V, CogsTileType.NONE, CogsTileType.NONE},            
		            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_NE},            
		            { CogsTileType.NONE, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SE}
		} ,
		new int[] { 
			24, -1, 1,
			48, 5, 2},
		20
	    	);

		/// <summary>
		/// Served as level 43, at levelsDesc[42]. Rows 0 and 4 are identical, alternating pins and
		/// TILE_PIPE_V_METAL. Its eight groups begin with two that open with 24 and 47. The final
		/// argument is 22.
		/// </summary>
		private static CogsLevelDescriptor level80desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V, CogsTileType.NONE, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V},            
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_METAL_PINS}
			} ,
			new int[] { 
				24, -1, 3,
				47, -1, 1,
				41, 1, 5,
				44, 2, 5,
				42, 3, 5,
				39, 1, -1,
				44, 2, -1,
				40, 3, -1},
			22
		    	);

		/// <summary>
		/// Served as level 80, at levelsDesc[79]. It is the first grid in level order with
		/// TILE_PIPE_H_METAL, at [1,2], and it also has TILE_PIPE_V_METAL at [3,1] and [3,3]. Its
		/// array equals level73desc's. The final argument is 58.
		/// </summary>
		private static CogsLevelDescriptor level81desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H_METAL, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V},            
		            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V_METAL, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				22, 1, -1,
				45, 3, -1},
			58
		    	);

		/// <summary>
		/// Served as level 81, at levelsDesc[80]. TILE_PIPE_H_METAL sits at [1,1] and [3,3], and
		/// pins occupy the opposite corners [0,4] and [4,0]. Its array equals level18desc's. The
		/// final argument is 42.
		/// </summary>
		private static CogsLevelDescriptor level82desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H_METAL, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
		            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H_METAL, CogsTileType.TILE_PIPE_NE},            
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY}
			} ,
			new int[] { 
				24, -1, 2,
				48, 5, 2},
			42
		    	);
		/// <summary>
		/// Served as level 44, at levelsDesc[43]. In the top three rows, column 2 is a gear over
		/// two empty cells, flanked by pins and four TILE_METAL_COGS. The bottom rows are pipes,
		/// with NONE at [3,2]. Its five groups open with 24, 40, 43, 36 and 13. The final argument
		/// is 52.
		/// </summary>
		private static CogsLevelDescriptor level83desc = new CogsLevelDescriptor (
			new CogsTileType[,]
		    {
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
		            { CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_COGS, CogsTileType.TILE_METAL_COGS},
		            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},            
		            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.NONE, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY},            
		            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_H}
			} ,
			new int[] { 
				24, -1, 1,
				40, 5, 1,
				43, 5, 2,
				36, 5, 3,
				13, -1, 3},
			52
		    	);
			/// <summary>
			/// Served as level 45, at levelsDesc[44]. Pins sit at [0,2], [2,0], [2,4] and [4,2],
			/// and NONE is at the centre. Its eight groups equal the first eight of level76desc
			/// except that the first group ends with 3. The final argument is 63.
			/// </summary>
			private static CogsLevelDescriptor level84desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_H, CogsTileType.NONE, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_PIPE_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_NW},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_SE, CogsTileType.TILE_PIPE_NE}
				} ,
				new int[] { 
					24, -1, 3,
					47, -1, 0,
					41, 1, 5,
					44, 2, 5,
					42, 3, 5,
					42, 5, 3,
					43, 5, 2,
					40, 5, 1},
				63
			    	);
			/// <summary>
			/// Served as level 76, at levelsDesc[75]. Pins step down the diagonal [0,0], [1,1],
			/// [2,2], [3,3], and NONE is at [2,4]. The final argument is 39.
			/// </summary>
			private static CogsLevelDescriptor level85desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.NONE},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW}
				} ,
				new int[] { 
					54, -1, 1,
					59, 5, 2},
				39
			    	);
			/// <summary>
			/// Served as level 98, at levelsDesc[97]. It is the only grid here that mixes gears,
			/// pipes and a mirror, the mirror being at [1,3]. Its seven groups combine 52 and 59
			/// with 22, 42, 44, 37 and 15. NONE is at [2,1]. The final argument is 54.
			/// </summary>
			private static CogsLevelDescriptor level86desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_GEAR, CogsTileType.TILE_PIPE_V},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_GEAR, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_PIPE_NW},
			            { CogsTileType.TILE_PIPE_SE, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SW},            
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_GEAR, CogsTileType.TILE_GEAR, CogsTileType.TILE_PIPE_SE},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY, CogsTileType.TILE_GEAR, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					52, 1, -1,
					59, 5, 2,
					22, 3, -1,
					42, 3, 5,
					44, 2, 5,
					37, 1, 5,
					15, 2, -1},
				54
			    	);
			/// <summary>
			/// Served as level 77, at levelsDesc[76]. Eight pins sit on the corners, on [0,2],
			/// [2,0], [2,4] and on [3,2]. NONE is at [2,1]. The final argument is 19.
			/// </summary>
			private static CogsLevelDescriptor level87desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NW},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					52, 2, -1,
					56, 4, -1},
				19
			    	);
			/// <summary>
			/// Served as level 78, at levelsDesc[77]. Column 2 is pins in every row but row 2,
			/// where a mirror sits, and [2,0] and [2,4] are pins too. NONE is at [3,1]. The final
			/// argument is 25.
			/// </summary>
			private static CogsLevelDescriptor level88desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					52, 2, -1,
					59, 5, 4},
				25
			    	);
			/// <summary>
			/// Served as level 64, at levelsDesc[63]. Seven blocks sit at [0,2], [1,2], [2,0],
			/// [2,1], [2,4], [4,0] and [4,1], with NONE at the centre. Its groups are (52, 4, -1)
			/// and (59, 5, 0). The final argument is 43.
			/// </summary>
			private static CogsLevelDescriptor level89desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					52, 4, -1,
					59, 5, 0},
				43
			    	);
			/// <summary>
			/// Served as level 65, at levelsDesc[64]. Column 2 is pins from top to bottom, so no
			/// cell of that column is a mirror. NONE sits at [1,1] and [1,3]. The final argument is
			/// 23.
			/// </summary>
			private static CogsLevelDescriptor level90desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW},            
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_BLOCK},            
			            { CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_NE}
				} ,
				new int[] { 
					52, 3, -1,
					59, 5, 2},
				23
			    	);
			/// <summary>
			/// Served as level 93, at levelsDesc[92]. Three mirror-double pairs stand at N/S
			/// [0,2]-[1,2] and W/E [1,3]-[1,4] and [3,0]-[3,1]. Row 2 is entirely empty, and NONE
			/// is at [3,3]. The final argument is 55.
			/// </summary>
			private static CogsLevelDescriptor level91desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					55, 5, 1,
					59, 5, 2 },
				55
			    	);
			/// <summary>
			/// Served as level 67, at levelsDesc[66]. It is the first grid in level order with a
			/// mirror double: N at [2,3] over S at [3,3]. NONE is at [4,1], and blocks sit at
			/// [1,0], [1,2] and [3,0]. The final argument is 21.
			/// </summary>
			private static CogsLevelDescriptor level92desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SE},
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_NW},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					54, -1, 0,
					59, 5, 4},
				21
			    	);
			/// <summary>
			/// Served as level 70, at levelsDesc[69]. Sixteen cells are TILE_MIRROR_BLOCK,
			/// including the whole of row 2. The only other mirror is at [3,4], and NONE is at
			/// [4,3]. The final argument is 33.
			/// </summary>
			private static CogsLevelDescriptor level93desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_BLOCK},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_SE},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.NONE, CogsTileType.TILE_MIRROR_BLOCK}
				} ,
				new int[] { 
					52, 0, -1,
					59, 5, 4},
				33
			    	);
			/// <summary>
			/// Served as level 92, at levelsDesc[91]. NONE fills the four side neighbours of the
			/// pinned centre, and pins also occupy its diagonal neighbours. Its four groups pair 1
			/// and 3 with -1 in each slot order. The final argument is 71.
			/// </summary>
			private static CogsLevelDescriptor level94desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NW},
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SE},            
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					52, 1, -1,
					52, 3, -1,
					58, -1, 1,
					58, -1, 3},
				71
			    	);

			/// <summary>
			/// Served as level 94, at levelsDesc[93]. Its ten groups form two runs. In the first
			/// five, the second value counts 0 to 4 while the first alternates 52 and 53. In the
			/// last five, the third value counts 0 to 4 while the first alternates 58 and 59. NONE
			/// is at the centre. The final argument is 48.
			/// </summary>
			private static CogsLevelDescriptor level95desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_SW, CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_NW},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					52, 0, -1,
					53, 1, 5,
					52, 2, -1,
					53, 3, 5,
					52, 4, -1,
					58, -1, 0,
					59, 5, 1,
					58, -1, 2,
					59, 5, 3,
					58, -1, 4},
				48
			    	);
			/// <summary>
			/// Served as level 95, at levelsDesc[94]. NONE runs along the anti-diagonal cells
			/// [1,3], [2,2] and [3,1]. W/E pairs sit at [1,1]-[1,2] and [3,2]-[3,3], and column 0
			/// is gears in rows 0 to 2. Its array equals level28desc's. The final argument is 30.
			/// </summary>
			private static CogsLevelDescriptor level96desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_DOUBLE_W, CogsTileType.TILE_GEAR_DOUBLE_E, CogsTileType.NONE, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.NONE, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.NONE, CogsTileType.TILE_GEAR_DOUBLE_W, CogsTileType.TILE_DOUBLE_E, CogsTileType.TILE_GEAR},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_GEAR}
				} ,
				new int[] { 
					12, 2, -1,
					13, -1, 1,
					13, 5, 3},
				30
			    	);
			/// <summary>
			/// Served as level 97, at levelsDesc[96]. Along with levels 1 to 16, it is the only
			/// position where the index matches the field name. It differs from level46desc only in
			/// its NW centre and its second group, (57, 4, 5). The final argument is 97.
			/// </summary>
			private static CogsLevelDescriptor level97desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK},
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_BLOCK},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_BLOCK, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					54, -1, 2,
					57, 4, 5},
				97
			    	);
			/// <summary>
			/// Served as level 96, at levelsDesc[95]. Its grid is level48desc's plus an extra N/S
			/// mirror-double pair at [1,0]-[2,0], and both share the same six ints. Its final
			/// argument is 55, against 22 there.
			/// </summary>
			private static CogsLevelDescriptor level98desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_MIRROR_DOUBLE_N, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_DOUBLE_N},            
			            { CogsTileType.NONE, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_MIRROR_DOUBLE_S, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_S},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_DOUBLE_W, CogsTileType.TILE_MIRROR_DOUBLE_E, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY}
				} ,
				new int[] { 
					54, -1, 2,
					59, 5, 2},
				55
			    	);

			/// <summary>
			/// Served as level 85, at levelsDesc[84]. Apart from the NONE centre, every cell is a
			/// pipe except [0,0], [0,3], [0,4], [3,4] and [4,0], which are empty. Its thirty ints
			/// form ten groups. The final argument is 55.
			/// </summary>
			private static CogsLevelDescriptor level99desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY},
			            { CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V},
			            { CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SW, CogsTileType.NONE, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_SW},            
			            { CogsTileType.TILE_PIPE_SW, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_PIPE_NE, CogsTileType.TILE_EMPTY},            
			            { CogsTileType.TILE_EMPTY, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_V, CogsTileType.TILE_PIPE_H, CogsTileType.TILE_PIPE_V}
				} ,
				new int[] { 
					22, 0, -1,
					46, 3, 5,
					39, -1, 2,
					43, -1, 3,
					43, -1, 4,
					41, -1, 5,
					44, 0, 5,
					42, 1, 5,
					42, 5, 2,
					40, 5, 1},
				55
			    	);
			/// <summary>
			/// Served as level 66, at levelsDesc[65]. Every border cell is TILE_METAL_PINS, and
			/// mirrors and empty cells fill the inner 3×3 around the NONE centre. Its six groups
			/// open with values from 54 to 57. The final argument is 22.
			/// </summary>
			private static CogsLevelDescriptor level100desc = new CogsLevelDescriptor (
				new CogsTileType[,]
			    {
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_EMPTY, CogsTileType.TILE_MIRROR_NW, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_SW, CogsTileType.NONE, CogsTileType.TILE_MIRROR_SE, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_MIRROR_NE, CogsTileType.TILE_EMPTY, CogsTileType.TILE_EMPTY, CogsTileType.TILE_METAL_PINS},            
			            { CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS, CogsTileType.TILE_METAL_PINS}
				} ,
				new int[] { 
					54, -1, 2,
					55, 5, 1,
					55, 5, 3,
					56, 1, -1,
					56, 3, -1,
					57, 2, 5},
				22
			    	);
	/// <summary>
	/// Index i here is what the methods below serve as level i + 1, and from index 16 on this order
	/// departs from the field names. It holds 100 entries, using each descriptor field once, so
	/// valid level numbers run from 1 to 100. It must stay below every descriptor field. C# runs
	/// static field initializers in textual order, so any descriptor declared after this line would
	/// still be null when the array is built.
	/// </summary>
	public static CogsLevelDescriptor[] levelsDesc = new CogsLevelDescriptor[]{level1desc, level2desc, level3desc,level4desc,level5desc,level6desc,level7desc,level8desc,level9desc,
		level10desc,level11desc,level12desc,level13desc,level14desc, level15desc, level16desc, level18desc, level69desc, level17desc, level19desc, level79desc, level68desc, level20desc, level63desc,
		level22desc, level21desc, level23desc,level70desc, level71desc, level75desc, level25desc,level24desc,level55desc, level26desc,level27desc, level29desc, level30desc, level31desc, level73desc, level74desc,
		level76desc, level77desc, level80desc, level83desc, level84desc, level32desc, level33desc, level65desc, level54desc, level62desc, level28desc, level64desc, level59desc, level34desc, level35desc, 
		level36desc, level39desc, level37desc, level38desc,level40desc,level41desc,level42desc,level43desc, level89desc, level90desc, level100desc, level92desc, level44desc,level45desc,level93desc,level46desc,
		level47desc, level48desc, level49desc, level50desc, level85desc, level87desc, level88desc, level60desc, level81desc, level82desc, level56desc, level72desc, level78desc, level99desc, level57desc, level58desc,
		level53desc, level61desc,level66desc,level67desc,
		level94desc, level91desc, level95desc, level96desc, level98desc, level97desc,level86desc, level52desc, level51desc
		
	}; 

	/// <summary>
	/// Maps the 1-based level to an index by subtracting one. For example, getLevel(1) reads
	/// levelsDesc[0], getLevel(19) reads level17desc and getLevel(100) reads level51desc. A level
	/// of 0 or less, or above 100, makes the array access throw IndexOutOfRangeException because
	/// nothing here checks the range. The caller can read the returned grid as [row, column] in the
	/// layout of the initializers above.
	/// </summary>
	public static CogsTileType[,] getLevel(int level){
		CogsLevelDescriptor levelDesc = levelsDesc [level-1];
		return levelDesc.tileTable;
	}

	/// <summary>
	/// Uses the same index as getLevel, so getLevelAddons(n) and getLevel(n) always read the same
	/// descriptor. For example, getLevelAddons(19) reads levelsDesc[18], which is level17desc.
	/// Out-of-range levels throw IndexOutOfRangeException in the same way.
	/// </summary>
	public static int[] getLevelAddons(int level){
		CogsLevelDescriptor levelDesc = levelsDesc [level-1];
		return levelDesc.addArray;
	}

	/// <summary>
	/// Only the upper bound is tested, so a level of 0 or less still reaches the indexing below and
	/// throws IndexOutOfRangeException.
	/// </summary>
	public static int getLevelBestScore(int level){
		// Anything above the last level returns 1 rather than throwing.
		if( level > levelsDesc.Length ){
			return 1;
		}
		// Reached for levels 1 to 100, since levelsDesc.Length is 100. getLevelBestScore(19)
		// therefore returns level17desc's levelMin plus one, following the same index as getLevel.
		return levelsDesc[level-1].levelMin + 1;
	}
}
