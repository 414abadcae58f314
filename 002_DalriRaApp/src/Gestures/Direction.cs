using System.Collections.Generic;

namespace DalriRa.App.Gestures
{
    /// <summary>
    /// 描述方向，
    /// 先起手的方向;
    ///  move: select the point List<IBItem>, 
    ///  up: store the item into data object, send to server. saved into DB.
    ///  要考虑撤销操作，再移回到原来的位置。
    /// </summary>
    public enum Direction
    {
        /// <summary>
        /// NotClear is 0, so default(Direction) means that no direction has been decided yet.
        /// </summary>
        NotClear = 0,
        Left = 1,            //向左;  位置：X--
        Right = 2,          //向右;  位置：X++
        Up = 3,              ////向上;  位置：Y--
        Down = 4            // 向下;  位置：Y++
    }
}
