/*
 * Builds a sample control tree. The root Layout gets three leaves, plus a composite holding three
 * more leaves. That composite is added to the root and then removed before printing, so the output
 * shows only Layout and its three leaves.
 */
using System;

namespace CompositePattern
{
    class Program
    {
        static void Main(string[] args)
        {
            // Layout is the root composite, and everything printed at the end is reached from it.
            ControlComposite Layout;
            ControlComposite ComplexControl;


            // Layout's AllowInputNum is never assigned, so its printed line shows 0 for that
            // field.
            Layout = new ControlComposite();
            Layout.ControlName = "Layout";
            Layout.Height = 300;
            Layout.Width = 300;

            Layout.AddNode(new ControlLeaf
            {
                ControlName = "___TextBox",
                Height = 30,
                Width = 180,
                AllowInputNum = 50
            });

            Layout.AddNode(new ControlLeaf
            {
                ControlName = "___RichTextBox",
                Height = 35,
                Width = 220,
                AllowInputNum = 1000
            });

            Layout.AddNode(new ControlLeaf
            {
                ControlName = "___RadioButton",
                Height = 25,
                Width = 300,
                AllowInputNum = 1
            });


            //-------------
            //建立不可分行控件  
            ComplexControl = new ControlComposite();
            // ComplexControl is a composite that can nest inside Layout as a group. Its children
            // print only if it is still attached when ShowNodeInfo runs.
            ComplexControl.ControlName = "complex";
            ComplexControl.Height = 96;
            ComplexControl.Width = 300;

            //新增不可分割的子控件。它基本上是一行的元件   
            ComplexControl.AddNode(new ControlLeaf
            {
                ControlName = "___RadioButtonA",
                Height = 33,
                Width = 180,
                AllowInputNum = 50
            });

            // No AllowInputNum is set for this leaf or the next, so both keep the int default of
            // 0.
            ComplexControl.AddNode(new ControlLeaf
            {
                ControlName = "___ComboBoxB",
                Height = 33,
                Width = 100
            });

            ComplexControl.AddNode(new ControlLeaf
            {
                ControlName = "___TextBoxC",
                Height = 30,
                Width = 100
            });



            //合并不可分割的子控件      
            Layout.AddNode(ComplexControl);
            ////刪除 不可分割的子控件     
            Layout.RemoveNode(ComplexControl);

            //呼叫 显示物件   
            Layout.ShowNodeInfo();

            // Blocks until a line is read so the printed tree stays visible.
            Console.ReadLine();
        }
    }
}
