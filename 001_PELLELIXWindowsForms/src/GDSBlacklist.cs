// SKELETON: placeholder so that CCW.cs compiles; replaced by the real class.
namespace PELLELIX.Windows.Forms
{
    public class GDSBlacklist
    {
        public bool AddBlacklist(string Item) { return false; }
        public bool DeleteBlacklist(string Item) { return false; }
        public bool ResetBlacklistByte() { return false; }
        public bool IsBlacklistExist(string Item) { return false; }
    }
}
