/*
 * Lookup tables for handicap placement: each Stones row, for 2 to 9 stones, lists star numbers in
 * placing order padded with -1, and Coordinates gives per size index the letters of the three star
 * lines.
 */
namespace GoGuiTool
{
    static class Handicap
    {
        // 置き石の数ごとの置き石の配置（3x3の星の番号）
        public static int[,] Stones = new int[,]
        {{2, 6,-1,-1,-1,-1,-1,-1,-1},          // ２
         {2, 6, 8,-1,-1,-1,-1,-1,-1},          // ３
         {2, 6, 8, 0,-1,-1,-1,-1,-1},          // ４
         {2, 6, 8, 0, 4,-1,-1,-1,-1},          // ５
         {2, 6, 8, 0, 5, 3,-1,-1,-1},          // ６
         {2, 6, 8, 0, 5, 3, 4,-1,-1},          // ７
         {2, 6, 8, 0, 5, 3, 1, 7,-1},          // ８
         {2, 6, 8, 0, 5, 3, 1, 7, 4}};         // ９
        public static string[,] Coordinates = new string[,]
        {{"d", "j", "p"},
         {"d", "g", "j"},
         {"c", "e", "g"}};
    }
}
