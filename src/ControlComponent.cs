/*
 * Defines the shared base for a tree of form controls. Every node carries a name, a width, a
 * height and an allowed input length. Subclasses decide how AddNode, RemoveNode and ShowNodeInfo
 * behave, so callers can treat a single control and a group of controls through the same type.
 */
namespace CompositePattern
{
    /// <summary>    
    /// 控制项要件类别    
    /// </summary>    
    abstract class ControlComponent
    {
        //控制项名称  
        private string _controlName;
        //宽度  
        private double _width;
        //高度  
        private double _height;
        //允许输入长度  
        private int _allowInputNum;


        public string ControlName
        {
            get
            {
                return _controlName;
            }
            set
            {
                _controlName = value;
            }
        }

        public double Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
            }
        }

        public double Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
            }
        }

        /// <summary>
        /// This is an int with no initializer, so it reads 0 on any node where it is never
        /// assigned.
        /// </summary>
        public int AllowInputNum
        {
            get
            {
                return _allowInputNum;
            }
            set
            {
                _allowInputNum = value;
            }
        }



        //增加子要件     
        public abstract void AddNode(ControlComponent con);

        //移除子要件   
        public abstract void RemoveNode(ControlComponent con);

        //显示        
        public abstract void ShowNodeInfo();
    }
}
