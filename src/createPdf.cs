// 仮の宣言(コンパイル用)。本体は createPdf の issue で書く。
using System.Collections.Generic;

namespace Hibitore
{
    class createPdf
    {
        public void print(tradeinformation trade) { }
        public void print(List<tradeinformation> trades, Top_search owner, int count) { }
    }
}
