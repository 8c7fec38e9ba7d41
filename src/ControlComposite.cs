/*
 * A container node that keeps its children in a list, in the order they were added. It prints its
 * own line and then calls ShowNodeInfo on each child, so one call on the root walks the whole
 * subtree.
 */
using System;
using System.Collections.Generic;

namespace CompositePattern
{
    /// <summary>    
    /// 容器    
    /// </summary>    
    class ControlComposite : ControlComponent
    {

        //内部可以放多个控制项   
        private List<ControlComponent> controlList = new List<ControlComponent>();
        public override void AddNode(ControlComponent con)
        {
            controlList.Add(con);
        }
        public override void RemoveNode(ControlComponent con)
        {
            // List.Remove drops only the first matching reference, and it does nothing if the node
            // is not present.
            controlList.Remove(con);
        }
        public override void ShowNodeInfo()
        {

            //顯示自己   
            Console.WriteLine("控件名:" + ControlName + " 控件宽度:" + Width + " 控件高度:" + Height + " 控件允许输入:" + AllowInputNum);

            //顯示底下要件    
            foreach (ControlComponent con in controlList)
            {
                con.ShowNodeInfo();
            }
        }

    }
}
