/// <summary>
/// Holds a level's tile table, addon array and levelMin value, keeping the arrays by reference.
/// </summary>
public class CogsLevelDescriptor
{
    public CogsTileType[,] tileTable;
    public int[] addArray;
    public int levelMin;

    public CogsLevelDescriptor(CogsTileType[,] table, int[] array, int min)
    {
        this.tileTable = table;
        this.addArray = array;
        this.levelMin = min;
    }
}
