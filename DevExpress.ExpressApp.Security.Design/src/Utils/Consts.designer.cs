namespace DevExpress.ExpressApp.Utils
{
    ///<exclude/>
    class Consts
    {
        public const string FileVersion = "13.2.9.0";
    }
}
