namespace ToolsGuanJia
{
    /// <summary>
    /// The signed-in user that LoginInfo.LoginUserInfo holds.
    /// </summary>
    public class UserInfo
    {
    }
}
