/*
 * A terminal node with no child list: adding or removing only prints a message, and its display
 * line starts with underscores to set it apart.
 */
using System;

namespace CompositePattern
{
    /// <summary>    
    /// 控制项的叶类别    
    /// </summary>    
    class ControlLeaf : ControlComponent
    {
        public override void AddNode(ControlComponent con)
        {
            Console.WriteLine("叶类无法添加子节点。");
        }
        public override void RemoveNode(ControlComponent con)
        {
            Console.WriteLine("叶类无法移出子节点。");
        }
        public override void ShowNodeInfo()
        {
            //为了叶类容易显示   
            Console.WriteLine("___控件名:" + ControlName + " 控件宽度:" + Width + " 控件高度:" + Height + " 控件允许输入:" + AllowInputNum);
        }
    }



}
