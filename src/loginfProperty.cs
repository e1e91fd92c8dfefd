/*
 * Holds the login box's account and password field areas as two left,top,width,height strings
 * under the "登录框属性" category.
 */
namespace mmpSkinmanager
{
    public class loginfProperty : PropertyBase
    {
        private string _AccountArea;
        private string _PassArea;

        public loginfProperty()
        {
        }

        /// <summary>
        /// The account area comes first, then the password area; neither is checked.
        /// </summary>
        public loginfProperty(string AccountArea, string PassArea)
        {
            this._AccountArea = AccountArea;
            this._PassArea = PassArea;
        }

        [MyControlAttibute("登录框属性", "账号区域", "账号框区域|格式:左,顶,宽,高", "")]
        public string AccountArea
        {
            get
            {
                return this._AccountArea;
            }
            set
            {
                this._AccountArea = value;
            }
        }

        [MyControlAttibute("登录框属性", "密码区域", "密码框区域|格式:左,顶,宽,高", "")]
        public string PassArea
        {
            get
            {
                return this._PassArea;
            }
            set
            {
                this._PassArea = value;
            }
        }
    }
}
