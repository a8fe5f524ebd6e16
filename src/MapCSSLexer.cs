using System.Text;
using Antlr.Runtime;
using static MapCSSParser;

/// <summary>
/// Turns MapCSS text into the tokens that MapCSSParser matches, with the parser's token numbers.
/// White space and comments go to the hidden channel. Where one text could be two tokens, the
/// place decides, as the parser's rules expect it: inside brackets and in a declaration's value
/// a key with colons such as addr:street is one OSM_TAG, while in a selector or before a
/// property's colon every colon stands alone; a slash right after =~ opens a regular expression
/// and is a division everywhere else. Errors are reported and the bad character skipped, so the
/// parser always gets a token stream.
/// </summary>
public class MapCSSLexer : Lexer {
    // Open brackets of the current selector; keys inside them may hold colons.
    private int bracketDepth;
    // True inside a declaration block, and inValue from a property's colon to the next ';' or
    // '}'.
    private bool inBlock;
    private bool inValue;
    // The type of the last token on the default channel.
    private int lastType;

    public MapCSSLexer(ICharStream input)
        : this(input, new RecognizerSharedState()) {
    }

    public MapCSSLexer(ICharStream input, RecognizerSharedState state)
        : base(input, state) {
    }

    public override string GrammarFileName {
        get { return "src/MapCSS/MapCSSParser.g"; }
    }

    /// <summary>
    /// Writes each error message to standard error.
    /// </summary>
    public override void EmitErrorMessage(string msg) {
        System.Console.Error.WriteLine(msg);
    }

    /// <summary>
    /// Counts each error before reporting it, which the runtime's lexer does not, so that
    /// NumberOfSyntaxErrors is right.
    /// </summary>
    public override void ReportError(RecognitionException e) {
        this.state.syntaxErrors++;
        base.ReportError(e);
    }

    /// <summary>
    /// Returns the next token and records what it opens or closes for the tokens after it.
    /// </summary>
    public override IToken NextToken() {
        IToken token = base.NextToken();
        if (token.Channel != TokenChannels.Default)
            return token;
        switch (token.Type) {
            case LBRACKET:
                this.bracketDepth++;
                break;
            case RBRACKET:
                if (this.bracketDepth > 0)
                    this.bracketDepth--;
                break;
            case LBRACE:
            case RBRACE:
                // Brackets never span a block, so an unclosed one ends here.
                this.bracketDepth = 0;
                this.inBlock = token.Type == LBRACE;
                this.inValue = false;
                break;
            case COLON:
                this.inValue = this.inBlock;
                break;
            case SEMICOLON:
                this.inValue = false;
                break;
        }
        this.lastType = token.Type;
        return token;
    }

    public override void mTokens() {
        int type;
        int channel = TokenChannels.Default;
        int c = this.input.LA(1);
        int next = this.input.LA(2);
        switch (c) {
            case ' ':
            case '\t':
            case '\r':
            case '\n':
            case '\f':
                while (IsWhiteSpace(this.input.LA(1)))
                    this.input.Consume();
                type = WS;
                channel = TokenChannels.Hidden;
                break;
            case '/':
                if (next == '*') {
                    this.Match("/*");
                    while (this.input.LA(1) != CharStreamConstants.EndOfFile && !(this.input.LA(1) == '*' && this.input.LA(2) == '/'))
                        this.input.Consume();
                    this.Match("*/");
                    type = ML_COMMENT;
                    channel = TokenChannels.Hidden;
                } else if (next == '/') {
                    while (this.input.LA(1) != CharStreamConstants.EndOfFile && this.input.LA(1) != '\n')
                        this.input.Consume();
                    type = SL_COMMENT;
                    channel = TokenChannels.Hidden;
                } else if (this.lastType == OP_MATCH) {
                    this.mREGEXP();
                    type = REGEXP;
                } else {
                    this.input.Consume();
                    type = DIV;
                }
                break;
            case '"':
            case '\'':
                this.mQUOTED_STRING(c);
                type = c == '"' ? DQUOTED_STRING : SQUOTED_STRING;
                break;
            case '#':
                type = this.mHEXCOLOR();
                break;
            case '@':
                this.Match("@import");
                type = IMPORT;
                break;
            case '-':
                if (IsDigit(next)) {
                    this.input.Consume();
                    type = this.mNUMBER(NEGATIVE_INT, NEGATIVE_FLOAT);
                } else if (IsNmStart(next)) {
                    type = this.mIDENT();
                } else {
                    this.input.Consume();
                    type = T__120;
                }
                break;
            case '+':
                this.input.Consume();
                type = IsDigit(next) ? this.mNUMBER(INCREMENT, INCREMENT) : OP_PLUS;
                break;
            case '!':
                type = this.Pick('=', OP_NEQ, '.', T__115, ':', T__116, T__114);
                break;
            case ':':
                type = this.Pick(':', T__123, '!', T__122, COLON);
                break;
            case '=':
                type = this.Pick('~', OP_MATCH, '=', OP_EQ, OP_EQ);
                break;
            case '*':
                type = this.Pick('=', OP_SUBSTRING, OP_MUL);
                break;
            case '<':
                type = this.Pick('=', OP_LE, OP_LT);
                break;
            case '>':
                type = this.Pick('=', OP_GE, OP_GT);
                break;
            case '~':
                this.Match("~=");
                type = OP_CONTAINS;
                break;
            case '^':
                this.Match("^=");
                type = OP_STARTS_WITH;
                break;
            case '$':
                this.Match("$=");
                type = OP_ENDS_WITH;
                break;
            case '&':
                this.Match("&&");
                type = OP_AND;
                break;
            case '|':
                if (next == 'z') {
                    this.mRANGE();
                    type = RANGE;
                } else {
                    this.Match("||");
                    type = OP_OR;
                }
                break;
            default:
                type = this.mSingle(c);
                break;
        }
        this.state.type = type;
        this.state.channel = channel;
    }

    /// <summary>
    /// The one-character tokens, numbers and words.
    /// </summary>
    private int mSingle(int c) {
        switch (c) {
            case '%': this.input.Consume(); return OP_MOD;
            case '(': this.input.Consume(); return T__117;
            case ')': this.input.Consume(); return T__118;
            case ',': this.input.Consume(); return T__119;
            case '.': this.input.Consume(); return T__121;
            case '?': this.input.Consume(); return T__124;
            case ';': this.input.Consume(); return SEMICOLON;
            case '{': this.input.Consume(); return LBRACE;
            case '}': this.input.Consume(); return RBRACE;
            case '[': this.input.Consume(); return LBRACKET;
            case ']': this.input.Consume(); return RBRACKET;
        }
        if (IsDigit(c))
            return this.mNUMBER(POSITIVE_INT, POSITIVE_FLOAT);
        if (IsNmStart(c))
            return this.mIDENT();
        throw new NoViableAltException("", 0, 0, this.input);
    }

    /// <summary>
    /// Consumes the current character, and the next one too when it is one of the given
    /// characters, returning the type that goes with it: Pick(a, typeA, b, typeB, ..., other).
    /// </summary>
    private int Pick(params int[] choices) {
        this.input.Consume();
        for (int i = 0; i + 1 < choices.Length; i += 2) {
            if (this.input.LA(1) == choices[i]) {
                this.input.Consume();
                return choices[i + 1];
            }
        }
        return choices[choices.Length - 1];
    }

    /// <summary>
    /// NUMBER: digits with an optional fraction, then 'pt' (POINTS), 'px' (PIXELS) or '%'
    /// (PERCENTAGE); a bare number is the given integer or float type.
    /// </summary>
    private int mNUMBER(int integerType, int floatType) {
        bool isFloat = false;
        while (IsDigit(this.input.LA(1)))
            this.input.Consume();
        if (this.input.LA(1) == '.' && IsDigit(this.input.LA(2))) {
            isFloat = true;
            this.input.Consume();
            while (IsDigit(this.input.LA(1)))
                this.input.Consume();
        }
        int unit = char.ToLowerInvariant((char)this.input.LA(1));
        int second = char.ToLowerInvariant((char)this.input.LA(2));
        if (unit == 'p' && (second == 't' || second == 'x')) {
            this.input.Consume();
            this.input.Consume();
            return second == 't' ? POINTS : PIXELS;
        }
        if (unit == '%') {
            this.input.Consume();
            return PERCENTAGE;
        }
        return isFloat ? floatType : integerType;
    }

    /// <summary>
    /// An identifier (CSS_IDENT), a keyword, a url(...) or, where keys are read, a key with colon
    /// separators (OSM_TAG).
    /// </summary>
    private int mIDENT() {
        if (this.input.LA(1) == '-')
            this.input.Consume();
        this.input.Consume();
        while (IsNmChar(this.input.LA(1)))
            this.input.Consume();
        if ((this.bracketDepth > 0 || this.inValue) && this.input.LA(1) == ':' && IsNmChar(this.input.LA(2))) {
            while (this.input.LA(1) == ':' && IsNmChar(this.input.LA(2))) {
                this.input.Consume();
                while (IsNmChar(this.input.LA(1)))
                    this.input.Consume();
            }
            return OSM_TAG;
        }
        switch (this.Text) {
            case "eval": return EVAL;
            case "list": return LIST;
            case "rgb": return RGB;
            case "rgba": return RGBA;
            case "role": return ROLE;
            case "index": return INDEX;
            case "url": return this.mURL();
        }
        return CSS_IDENT;
    }

    /// <summary>
    /// After the word url: url(address) is one URL token, while before a quoted address, as in
    /// the import statement, URL is the word alone and the parser reads the parentheses.
    /// </summary>
    private int mURL() {
        if (this.input.LA(1) != '(')
            return CSS_IDENT;
        int i = 2;
        while (this.input.LA(i) == ' ' || this.input.LA(i) == '\t')
            i++;
        if (this.input.LA(i) == '"' || this.input.LA(i) == '\'')
            return URL;
        this.input.Consume();
        while (this.input.LA(1) != ')' && this.input.LA(1) != '\n' && this.input.LA(1) != CharStreamConstants.EndOfFile)
            this.input.Consume();
        this.Match(')');
        return URL;
    }

    /// <summary>
    /// A string in the given quotes. The token's text is its content, with each backslash escape
    /// replaced by the character it escapes.
    /// </summary>
    private void mQUOTED_STRING(int quote) {
        StringBuilder content = new StringBuilder();
        this.input.Consume();
        while (this.input.LA(1) != quote && this.input.LA(1) != '\n' && this.input.LA(1) != CharStreamConstants.EndOfFile) {
            if (this.input.LA(1) == '\\' && this.input.LA(2) != CharStreamConstants.EndOfFile)
                this.input.Consume();
            content.Append((char)this.input.LA(1));
            this.input.Consume();
        }
        this.Match(quote);
        this.Text = content.ToString();
    }

    /// <summary>
    /// A regular expression between slashes; the token's text is the pattern without them.
    /// </summary>
    private void mREGEXP() {
        this.input.Consume();
        int start = this.CharIndex;
        while (this.input.LA(1) != '/' && this.input.LA(1) != '\n' && this.input.LA(1) != CharStreamConstants.EndOfFile) {
            if (this.input.LA(1) == '\\')
                this.input.Consume();
            this.input.Consume();
        }
        string pattern = this.input.Substring(start, this.CharIndex - start);
        this.Match('/');
        this.Text = pattern;
    }

    /// <summary>
    /// A colour of three or six hex digits after '#'.
    /// </summary>
    private int mHEXCOLOR() {
        this.input.Consume();
        int digits = 0;
        while (IsHexDigit(this.input.LA(1))) {
            this.input.Consume();
            digits++;
        }
        if (digits != 3 && digits != 6)
            throw new MismatchedSetException(null, this.input);
        return HEXCOLOR;
    }

    /// <summary>
    /// A zoom range: |z, then an optional first level, '-' and an optional last level.
    /// </summary>
    private void mRANGE() {
        this.Match("|z");
        while (IsDigit(this.input.LA(1)))
            this.input.Consume();
        if (this.input.LA(1) == '-') {
            this.input.Consume();
            while (IsDigit(this.input.LA(1)))
                this.input.Consume();
        }
    }

    private static bool IsWhiteSpace(int c) {
        return c == ' ' || c == '\t' || c == '\r' || c == '\n' || c == '\f';
    }

    private static bool IsDigit(int c) {
        return c >= '0' && c <= '9';
    }

    private static bool IsHexDigit(int c) {
        return IsDigit(c) || (c >= 'a' && c <= 'f') || (c >= 'A' && c <= 'F');
    }

    // NMSTART: a letter, '_' or any character beyond ASCII.
    private static bool IsNmStart(int c) {
        return (c >= 'a' && c <= 'z') || (c >= 'A' && c <= 'Z') || c == '_' || c >= 0x80;
    }

    // NMCHAR: what may follow in an identifier.
    private static bool IsNmChar(int c) {
        return IsNmStart(c) || IsDigit(c) || c == '-';
    }
}
