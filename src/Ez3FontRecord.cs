namespace MelriZo
{
    /// <summary>
    /// フォントレコードクラス
    /// </summary>
    public class Ez3FontRecord
    {
        /// <summary>
        /// Each type is its own bit, so one attribute word can carry several types at once, and
        /// more than one of the Is properties can then be true.
        /// </summary>
        public const uint FONT_ATB_TYPE_JSF = 0x00000001;	// JSFフォント
        public const uint FONT_ATB_TYPE_TTF = 0x00000002;	// TTFフォント
        public const uint FONT_ATB_TYPE_DMF = 0x00000004;	// DMFフォント
        public const uint FONT_ATB_TYPE_BCF = 0x00000008;	// BCFフォント
        public const uint FONT_ATB_TYPE_SHX = 0x00000010;	// SHXフォント

        //フォント属性
        private uint m_dwFontAttrib = 0;
        //フォント名
        private string m_strFontName = "";

        //************************************
        //* function name:    Ez3FontRecord
        //* creation date:    2014/10/01
        //* arguments:        name ;string ;フォント名
        //*                   attrib ;UINT32 ;フォント属性
        //* return value:     なし
        //* function outline: コンストラクタ
        //************************************
        public Ez3FontRecord(string name, uint attrib)
        {
            // Neither argument is checked. A null name is stored as given, and an attribute of 0
            // makes every Is property false.
            m_strFontName = name;
            m_dwFontAttrib = attrib;
        }

        //************************************
        //* function name:    FontName
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ;m_strFontName
        //* function outline: プロパティ m_strFontName
        //************************************
        public string FontName
        {
            get { return m_strFontName; }
            set { m_strFontName = value; }
        }

        //************************************
        //* function name:    FontAttrib
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ;m_dwFontAttrib
        //* function outline: プロパティ m_dwFontAttrib
        //************************************
        public uint FontAttrib
        {
            // Assigning this replaces every type bit at once. To add or drop one type, combine
            // with the existing value using OR or AND NOT.
            get { return m_dwFontAttrib; }
            set { m_dwFontAttrib = value; }
        }

        //************************************
        //* function name:    IsJSF
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ
        //* function outline: プロパティ読み出し
        //************************************
        public bool IsJSF
        {
            // Only the JSF bit is tested, so other bits set in the same word do not change the
            // result.
            get { return ((m_dwFontAttrib & FONT_ATB_TYPE_JSF) != 0); }
        }

        //************************************
        //* function name:    IsTTF
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ
        //* function outline: プロパティ読み出し
        //************************************
        public bool IsTTF
        {
            get { return ((m_dwFontAttrib & FONT_ATB_TYPE_TTF) != 0); }
        }

        //************************************
        //* function name:    IsDMF
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ
        //* function outline: プロパティ読み出し
        //************************************
        public bool IsDMF
        {
            get { return ((m_dwFontAttrib & FONT_ATB_TYPE_DMF) != 0); }
        }

        //************************************
        //* function name:    IsBCF
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ
        //* function outline: プロパティ読み出し
        //************************************
        public bool IsBCF
        {
            get { return ((m_dwFontAttrib & FONT_ATB_TYPE_BCF) != 0); }
        }

        //************************************
        //* function name:    IsSHX
        //* creation date:    2014/10/01
        //* arguments:        なし
        //* return value:     プロパティ
        //* function outline: プロパティ読み出し
        //************************************
        public bool IsSHX
        {
            get { return ((m_dwFontAttrib & FONT_ATB_TYPE_SHX) != 0); }
        }
    }
}
