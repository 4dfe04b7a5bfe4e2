// Stand-in for DevExpress Skins and LookAndFeel: skins are drawing, which is not rebuilt here;
// these only keep the skin's name.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; }
    }
}
