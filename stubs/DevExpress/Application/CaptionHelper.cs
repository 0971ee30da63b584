// Stand-in for the framework's caption lookup (DevExpress.ExpressApp.Utils.CaptionHelper): the one place that
// gives the caption of a class and of a member: the one in the application's model, else the name split into words.
using System;
using System.Text.RegularExpressions;
using DevExpress.ExpressApp.Model;

namespace DevExpress.ExpressApp.Utils {
    public static class CaptionHelper {
        public static IModelApplication ApplicationModel { get; set; }
        public static string GetClassCaption(Type type) {
            return ApplicationModel?.BOModel.GetClass(type)?.Caption ?? SplitWords(type.Name);
        }
        public static string GetMemberCaption(Type type, string memberName) {
            return ApplicationModel?.BOModel.GetClass(type)?.OwnMembers[memberName]?.Caption ?? SplitWords(memberName);
        }
        internal static string SplitWords(string name) {
            return Regex.Replace(name, "(?<=[a-z0-9])(?=[A-Z])", " ");
        }
    }
}
