// Stand-in for the framework's caption lookup (DevExpress.ExpressApp.Utils.CaptionHelper): the one place that
// gives the caption of a class and of a member; for now the name split into words.
using System;
using System.Text.RegularExpressions;

namespace DevExpress.ExpressApp.Utils {
    public static class CaptionHelper {
        public static string GetClassCaption(Type type) {
            return SplitWords(type.Name);
        }
        public static string GetMemberCaption(Type type, string memberName) {
            return SplitWords(memberName);
        }
        static string SplitWords(string name) {
            return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }
}
