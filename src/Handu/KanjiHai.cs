/*
 * Holds one tile: its character, dictionary index, stage position (X and Y in half-tile steps, Z
 * as the layer) and the pixel rectangle derived from them. Status chooses how the tile is drawn
 * and whether it still takes part in play, and Contains tests a point against the pixel rectangle.
 */
using System;

namespace Handu
{
    /// <summary>
    /// 漢字牌（1枚分）
    /// </summary>
    public class KanjiHai
    {
        // 牌画像の大きさ（hai_n.png 等と同じ）
        public const int Width = 40;
        public const int Height = 50;

        /// <summary>
        /// pbxField_Paint は HaiImgList（通常、選択、ヒントの順）をこの値で引くので、順番を変えないこと。
        /// </summary>
        public enum HaiStatus
        {
            Normal = 0,     // 通常
            Selected = 1,   // 選択中
            Hint = 2,       // ヒント表示中
            Removed = 3,    // 取られた
        }

        // 表示する文字
        public string Kanji { get; set; }
        // 辞書の何番目か（漢字モードのみ）
        public int DicIndex { get; set; }
        // ステージ上の位置（X, Y は牌の半分単位、Z は層、0 が一番下）
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        // pbxField 上の位置（ピクセル）
        public int Left { get; set; }
        public int Top { get; set; }
        // 状態
        public HaiStatus Status { get; set; }

        /// <summary>
        /// Parameterless constructor lets XmlSerializer rebuild tiles inside a saved PlayingData.
        /// </summary>
        public KanjiHai()
        {
        }

        public KanjiHai(int x, int y, int z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
            // 上の層ほど左上にずらして、重なりが見えるようにする
            this.Left = 16 + x * Width / 2 - z * 3;
            // Example for x = 4, y = 2, z = 1: Left = 16 + 4*40/2 - 3 = 93 and Top = 16 + 2*50/2 -
            // 3 = 63.
            this.Top = 16 + y * Height / 2 - z * 3;
            this.Status = HaiStatus.Normal;
        }

        // 座標（ピクセル）が牌の上にあるかどうか
        public bool Contains(int x, int y)
        {
            // Right and bottom edges are exclusive, so a point at Left + Width belongs only to a
            // same-layer neighbour two half-steps to the right.
            return x >= Left && x < Left + Width && y >= Top && y < Top + Height;
        }
    }
}
