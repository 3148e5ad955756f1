// 仮の宣言(コンパイル用)。本体は licence の issue で書く。
namespace Hibitore
{
    internal static class licence
    {
        public static bool checklicence(string key) { return false; }
        public static bool checkNormalLicence(string key) { return false; }
    }
}
