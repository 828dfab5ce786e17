/*
 * Two enums: which social service is meant, and how a log entry is shown.
 */
using System.Windows.Forms;

namespace SelviZo {
    public enum SocialToolType {
        Facebook = 0,
        Weibo = 1
    }
    public enum LogType {
        DevelopmentLog = 0,
        MessageText = 1,
        MessageBox= 2,
        Warning = 3
    }
}
