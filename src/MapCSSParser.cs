/*
 * Parses a token stream for a CSS-like stylesheet of selectors, declaration blocks and import
 * statements into an abstract syntax tree, using the Antlr.Runtime recursive-descent parser base.
 * The public stylesheet method is the entry point: it loops over entry, which branches to rule or
 * import_statement, and rule descends through selector and simple_selector down to single-token
 * rules, then through declaration_blocks and declarations. Each rule collects its matched tokens
 * and child trees in rewrite streams, then assembles them under an imaginary node such as RULE or
 * SIMPLE_SELECTOR through the shared adaptor field. The shared recognizer state carries the
 * backtracking depth: while it is above zero, as during the syntactic predicates of the expression
 * rules, no tree is built and a mismatch only sets state.failed. On a recognition error a rule
 * reports it, resynchronises the input and returns an error node in place of its tree.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class MapCSSParser : Parser {
    /// <summary>
    /// The token types, numbered as in tokenNames: the lexer's tokens, the imaginary tree node
    /// types and the quoted literals T__114 to T__124.
    /// </summary>
    public const int EOF = -1;
    /// <summary>
    /// Types 0 to 3 are reserved by the Antlr runtime for its invalid, end-of-rule and tree
    /// navigation markers, so the numbering starts at 4. The rules compare LA(1) against these
    /// numbers directly, so each value must agree with the token type the lexer emits for it.
    /// </summary>
    public const int ATTRIBUTE_SELECTOR = 4;
    public const int CHAR = 5;
    public const int CHILD_COMBINATOR = 6;
    public const int CLASS_SELECTOR = 7;
    public const int COLON = 8;
    public const int CSS_IDENT = 9;
    public const int DECLARATION = 10;
    public const int DECLARATION_BLOCK = 11;
    public const int DESCENDANT_COMBINATOR = 12;
    public const int DIGIT = 13;
    public const int DIV = 14;
    public const int DQUOTED_STRING = 15;
    public const int EBACKSLASH = 16;
    public const int EDQUOTE = 17;
    public const int ESQUOTE = 18;
    public const int EVAL = 19;
    public const int EVAL_CALL = 20;
    public const int FUNCTION_CALL = 21;
    public const int HEXCOLOR = 22;
    public const int HEXDIGIT = 23;
    public const int HWS = 24;
    public const int IDENTS = 25;
    public const int IMPORT = 26;
    public const int INCREMENT = 27;
    public const int INDEX = 28;
    public const int INDEX_SELECTOR = 29;
    public const int LAYER_ID_SELECTOR = 30;
    public const int LBRACE = 31;
    public const int LBRACKET = 32;
    public const int LIST = 33;
    public const int ML_COMMENT = 34;
    public const int NCOMPONENT = 35;
    /// <summary>
    /// binary_operator accepts OP_CONTAINS, the range OP_ENDS_WITH to OP_EQ (45 to 46), the range
    /// OP_GE to OP_LT (48 to 51), OP_NEQ, and the range OP_STARTS_WITH to OP_SUBSTRING (62 to 63).
    /// OP_DIV at 44 and OP_EXIST at 47 fall in the gaps and are refused, so inserting or
    /// renumbering a constant in this stretch changes which operators parse.
    /// </summary>
    public const int NEGATIVE_FLOAT = 36;
    public const int NEGATIVE_INT = 37;
    public const int NMCHAR = 38;
    public const int NMSTART = 39;
    public const int NONASCII = 40;
    /// <summary>
    /// int_operator tests OP_GE through OP_LT as one range, accepting OP_GE, OP_GT, OP_LE and OP_LT
    /// together with OP_EQ and OP_NEQ; these four must stay consecutive for that test to hold.
    /// </summary>
    public const int NUMBER = 41;
    public const int OP_AND = 42;
    public const int OP_CONTAINS = 43;
    public const int OP_DIV = 44;
    public const int OP_ENDS_WITH = 45;
    public const int OP_EQ = 46;
    public const int OP_EXIST = 47;
    public const int OP_GE = 48;
    public const int OP_GT = 49;
    public const int OP_LE = 50;
    public const int OP_LT = 51;
    public const int OP_MATCH = 52;
    /// <summary>
    /// The expression rules also use OP_OR and OP_AND as follower tokens: equalityExpression may
    /// end only before OP_AND, OP_OR, T__118 or T__119.
    /// </summary>
    public const int OP_MINUS = 53;
    public const int OP_MOD = 54;
    public const int OP_MUL = 55;
    public const int OP_NEGATE = 56;
    public const int OP_NEQ = 57;
    public const int OP_NOT = 58;
    public const int OP_NOT_EXIST = 59;
    public const int OP_OR = 60;
    public const int OP_PLUS = 61;
    public const int OP_STARTS_WITH = 62;
    public const int OP_SUBSTRING = 63;
    public const int OP_TRUTHY = 64;
    public const int OSM_TAG = 65;
    public const int P = 66;
    public const int PARENT_COMBINATOR = 67;
    public const int PERCENTAGE = 68;
    public const int PIXELS = 69;
    public const int POINTS = 70;
    public const int POSITIVE_FLOAT = 71;
    public const int POSITIVE_INT = 72;
    public const int PREDICATE = 73;
    public const int PSEUDO_CLASS_SELECTOR = 74;
    public const int RANGE = 75;
    public const int RBRACE = 76;
    public const int RBRACKET = 77;
    public const int REGEXP = 78;
    public const int REGEX_CHAR = 79;
    public const int REGEX_ESCAPE = 80;
    public const int REGEX_START = 81;
    public const int RGB = 82;
    public const int RGBA = 83;
    public const int ROLE = 84;
    public const int ROLE_SELECTOR = 85;
    public const int RULE = 86;
    public const int SEMICOLON = 87;
    public const int SIMPLE_SELECTOR = 88;
    public const int SL_COMMENT = 89;
    public const int SQUOTED_STRING = 90;
    public const int STYLESHEET = 91;
    public const int T = 92;
    public const int TAGSEPARATOR = 93;
    public const int TYPE_SELECTOR = 94;
    public const int UNICODE = 95;
    public const int URL = 96;
    public const int URLCONTENT = 97;
    public const int VALUE_FLOAT = 98;
    public const int VALUE_INCREMENT = 99;
    public const int VALUE_INT = 100;
    public const int VALUE_KEYWORD = 101;
    public const int VALUE_LIST = 102;
    public const int VALUE_PERCENTAGE = 103;
    public const int VALUE_PIXELS = 104;
    public const int VALUE_POINTS = 105;
    public const int VALUE_QUOTED = 106;
    public const int VALUE_REGEXP = 107;
    public const int VALUE_RGB = 108;
    public const int VALUE_RGBA = 109;
    public const int VALUE_URL = 110;
    public const int WS = 111;
    public const int X = 112;
    public const int ZOOM_SELECTOR = 113;
    public const int T__114 = 114;
    /// <summary>
    /// T__115 is the '!.' literal that class_selector matches for a negated class.
    /// </summary>
    public const int T__115 = 115;
    /// <summary>
    /// T__116 is the '!:' literal, one of the two negated forms in pseudo_class_selector.
    /// </summary>
    public const int T__116 = 116;
    /// <summary>
    /// T__117 is the '(' that import_statement requires after the URL token.
    /// </summary>
    public const int T__117 = 117;
    /// <summary>
    /// T__118 is the ')' closing the import address; the expression rules also accept it, together
    /// with T__119, as the token that ends an expression.
    /// </summary>
    public const int T__118 = 118;
    /// <summary>
    /// T__119 is the ',' separating selectors in rule and arguments in args. The expression rules
    /// test T__118 to T__119 as a range, so these two values must stay adjacent.
    /// </summary>
    public const int T__119 = 119;
    public const int T__120 = 120;
    /// <summary>
    /// T__121 is the '.' literal for a plain class in class_selector.
    /// </summary>
    public const int T__121 = 121;
    /// <summary>
    /// T__122 is the ':!' literal, the other negated form in pseudo_class_selector.
    /// </summary>
    public const int T__122 = 122;
    /// <summary>
    /// T__123 starts a layer_id_selector; simple_selector looks for it to decide whether a layer id
    /// follows.
    /// </summary>
    public const int T__123 = 123;
    public const int T__124 = 124;

    /// <summary>
    /// Prediction table for the four alternatives of selector. selector calls its Predict on the
    /// input before consuming any token, because every alternative begins with a simple_selector
    /// and one token of lookahead cannot tell them apart.
    /// </summary>
    private DFA6 dfa6;
    /// <summary>
    /// Tree factory shared by every rule: nil list roots, new nodes, child links, token boundaries
    /// and error nodes all go through it, and RulePostProcessing uses it to collapse single-child
    /// lists.
    /// </summary>
    private ITreeAdaptor adaptor;

    /// <summary>
    /// Starts with fresh recognizer state, so the backtracking depth, the failure flag and the
    /// follow stack all begin empty.
    /// </summary>
    public MapCSSParser(ITokenStream input)
        : this(input, new RecognizerSharedState()) {
    }

    /// <summary>
    /// Passing an existing state shares the failure flag, backtracking depth and follow stack with
    /// another recognizer. A CommonTreeAdaptor is installed here, so assign TreeAdaptor before
    /// parsing to get a different node type.
    /// </summary>
    public MapCSSParser(ITokenStream input, RecognizerSharedState state)
        : base(input, state) {
        this.adaptor = new CommonTreeAdaptor();
    }

    /// <summary>
    /// Builds the syntax tree; a CommonTreeAdaptor unless the caller sets another.
    /// </summary>
    public ITreeAdaptor TreeAdaptor {
        get { return this.adaptor; }
        // Takes effect for the next node any rule creates, because every rule reads the adaptor
        // field each time it builds; swapping it in the middle of a parse would mix node types
        // from two adaptors in one tree.
        set { this.adaptor = value; }
    }

    /// <summary>
    /// The base recognizer uses these names when it formats messages for mismatched or unexpected
    /// tokens.
    /// </summary>
    public override string[] TokenNames {
        get { return MapCSSParser.tokenNames; }
    }

    public override string GrammarFileName {
        // A fixed string only; the parser opens no file with it.
        get { return "src/MapCSS/MapCSSParser.g"; }
    }

    /// <summary>
    /// Writes each syntax error message to standard error.
    /// </summary>
    public override void EmitErrorMessage(string msg) {
        // The base ReportError skips reporting while state.errorRecovery is set and sets it on the
        // first report, so consecutive errors before the next successful match print only one line
        // here.
        System.Console.Error.WriteLine(msg);
    }

    /// <summary>
    /// The red component of a #rrggbb or #rgb token, as decimal text.
    /// </summary>
    private static string _red(IToken hexColor) {
        // Index 0 takes the first pair or the first digit: #1a2b3c gives 1a, which is 26, and #abc
        // gives aa, which is 170.
        return _hexComponent(hexColor, 0);
    }

    /// <summary>
    /// The green component of a #rrggbb or #rgb token, as decimal text.
    /// </summary>
    private static string _green(IToken hexColor) {
        // Index 1 takes the middle pair or digit: #1a2b3c gives 2b, which is 43, and #abc gives
        // bb, which is 187.
        return _hexComponent(hexColor, 1);
    }

    /// <summary>
    /// The blue component of a #rrggbb or #rgb token, as decimal text.
    /// </summary>
    private static string _blue(IToken hexColor) {
        // Index 2 takes the last pair or digit: #1a2b3c gives 3c, which is 60, and #abc gives cc,
        // which is 204.
        return _hexComponent(hexColor, 2);
    }

    /// <summary>
    /// Reads component 0, 1 or 2 of a hex colour. In the short form each digit stands for itself
    /// twice, so #f80 is #ff8800.
    /// </summary>
    private static string _hexComponent(IToken hexColor, int component) {
        // Drops the first character, the leading # in the expected form, without checking what
        // that character was.
        string digits = hexColor.Text.Substring(1);
        // Exactly three digits select the doubled reading; any other length is read as pairs, so
        // component 2 of a five-digit string asks for Substring(4, 2) and throws
        // ArgumentOutOfRangeException.
        string pair = digits.Length == 3 ? new string(digits[component], 2) : digits.Substring(component * 2, 2);
        // Parses the pair in base 16, so 88 becomes 136; a character that is not a hex digit makes
        // Convert.ToInt32 throw FormatException. The invariant culture keeps the decimal text the
        // same on every machine.
        return System.Convert.ToInt32(pair, 16).ToString(System.Globalization.CultureInfo.InvariantCulture);
    }

    /// <summary>
    /// The address inside a url(...) token, without the surrounding white space.
    /// </summary>
    private static string _extractUrl(IToken url) {
        string text = url.Text;
        // Only the first '(' counts, and text without one is returned whole.
        int open = text.IndexOf('(');
        // Substring(open + 1, length - open - 2) takes everything between the '(' and the final
        // character, dropping that final character whatever it is. For url(a.png) the length is 10
        // and open is 3, so Substring(4, 5) yields a.png before trimming; with '(' as the last
        // character the count becomes -1 and Substring throws.
        return open < 0 ? text : text.Substring(open + 1, text.Length - open - 2).Trim();
    }

    /// <summary>
    /// Reads one selector and returns its tree: a lone simple selector comes back as its own
    /// SIMPLE_SELECTOR subtree, and two simple selectors come back under DESCENDANT_COMBINATOR,
    /// CHILD_COMBINATOR or PARENT_COMBINATOR. The OP_GT and OP_LT tokens are matched and queued but
    /// left out of the tree, since the combinator node type carries that meaning. rule calls this
    /// once for each selector in its comma list.
    /// </summary>
    [GrammarRule("selector")]
    private AstParserRuleReturnScope<object, IToken> selector() {
        // Start records the first token of the rule so that SetTokenBoundaries and ErrorNode can
        // span the source text the rule covered.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);
        // Stays null until a rewrite runs; while backtracking no rewrite runs, so the returned
        // Tree stays null.
        object root0 = null;
        IToken opGt = null;
        IToken opLt = null;
        AstParserRuleReturnScope<object, IToken> singleSelector = null;
        AstParserRuleReturnScope<object, IToken> ancestorSelector = null;
        AstParserRuleReturnScope<object, IToken> descendantSelector = null;
        AstParserRuleReturnScope<object, IToken> parentSelector = null;
        AstParserRuleReturnScope<object, IToken> linkSelector = null;
        AstParserRuleReturnScope<object, IToken> childSelector = null;
        AstParserRuleReturnScope<object, IToken> childOfParentSelector = null;
        AstParserRuleReturnScope<object, IToken> parentOfChildSelector = null;
        // Each rewrite stream queues items in the order they are added and hands them out again
        // with NextTree or NextNode; streamSimpleSelector receives one or two selectors depending
        // on the alternative taken.
        RewriteRuleTokenStream streamOpGt = new RewriteRuleTokenStream(adaptor, "token OP_GT");
        RewriteRuleTokenStream streamOpLt = new RewriteRuleTokenStream(adaptor, "token OP_LT");
        RewriteRuleSubtreeStream streamSimpleSelector = new RewriteRuleSubtreeStream(adaptor, "rule simple_selector");
        RewriteRuleSubtreeStream streamLinkSelector = new RewriteRuleSubtreeStream(adaptor, "rule link_selector");
        try {
            // The prediction picks the alternative from the upcoming tokens.
            int alternative = this.dfa6.Predict(this.input);
            switch (alternative) {
                case 1:
                    // PushFollow records what may come after this call so the base recognizer can
                    // resynchronise if simple_selector fails, and PopFollow removes the entry on
                    // return; every sub-rule call below is bracketed the same way.
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2774);
                    singleSelector = this.simple_selector();
                    this.PopFollow();
                    // A failure while backtracking returns at once with no tree; the caller checks
                    // state.failed and unwinds in the same way.
                    if (this.state.failed)
                        return retval;
                    // Trees are collected only when not backtracking; during a predicate trial the
                    // tokens are matched but nothing is kept.
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(singleSelector.Tree);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        // The nil root is a list holder. RulePostProcessing at the end collapses
                        // it to its single child, so this alternative returns the simple
                        // selector's own SIMPLE_SELECTOR subtree with no wrapper.
                        root0 = this.adaptor.Nil();
                        this.adaptor.AddChild(root0, streamSimpleSelector.NextTree());
                        retval.Tree = root0;
                    }
                    break;
                case 2:
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2803);
                    ancestorSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(ancestorSelector.Tree);
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2805);
                    descendantSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(descendantSelector.Tree);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        root0 = this.adaptor.Nil();
                        object descendantRoot = this.adaptor.Nil();
                        // BecomeRoot makes the new DESCENDANT_COMBINATOR node the parent of the
                        // empty nil list, giving a fresh root to hang the selectors on.
                        descendantRoot = this.adaptor.BecomeRoot(this.adaptor.Create(DESCENDANT_COMBINATOR, "DESCENDANT_COMBINATOR"), descendantRoot);
                        // The one-or-more rewrite throws RewriteEarlyExitException if no simple
                        // selector was queued.
                        if (!streamSimpleSelector.HasNext)
                            throw new RewriteEarlyExitException();
                        // Adds both queued selectors in source order, so the first simple selector
                        // becomes the first child and the second becomes the second.
                        while (streamSimpleSelector.HasNext) {
                            this.adaptor.AddChild(descendantRoot, streamSimpleSelector.NextTree());
                        }
                        // Reset rewinds the stream cursor; nothing reads this stream again within
                        // the call.
                        streamSimpleSelector.Reset();
                        this.adaptor.AddChild(root0, descendantRoot);
                        retval.Tree = root0;
                    }
                    break;
                case 3:
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2823);
                    parentSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(parentSelector.Tree);
                    // The OP_GT token is queued in streamOpGt but never placed in the tree.
                    opGt = (IToken)this.Match(this.input, OP_GT, MapCSSParser.Follow._OP_GT_in_selector2825);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamOpGt.Add(opGt);
                    // Every LBRACKET after OP_GT is taken as a link selector before the child
                    // selector starts. The child's own attribute selectors can only come after its
                    // type selector, inside simple_selector, so brackets before the child's type
                    // always belong to link_selector.
                    while (this.input.LA(1) == LBRACKET) {
                        this.PushFollow(MapCSSParser.Follow._link_selector_in_selector2827);
                        linkSelector = this.link_selector();
                        this.PopFollow();
                        if (this.state.failed)
                            return retval;
                        if (this.state.backtracking == 0)
                            streamLinkSelector.Add(linkSelector.Tree);
                    }
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2831);
                    childSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(childSelector.Tree);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        root0 = this.adaptor.Nil();
                        object childRoot = this.adaptor.Nil();
                        // The node type alone marks this as the OP_GT form; the token itself is
                        // not kept.
                        childRoot = this.adaptor.BecomeRoot(this.adaptor.Create(CHILD_COMBINATOR, "CHILD_COMBINATOR"), childRoot);
                        if (!streamSimpleSelector.HasNext)
                            throw new RewriteEarlyExitException();
                        // The two simple selectors are added first and the link selectors after
                        // them, so the links follow both selectors in the tree even though they
                        // sit between them in the text: parent OP_GT link1 link2 child gives
                        // CHILD_COMBINATOR with children parent, child, link1, link2.
                        while (streamSimpleSelector.HasNext) {
                            this.adaptor.AddChild(childRoot, streamSimpleSelector.NextTree());
                        }
                        streamSimpleSelector.Reset();
                        while (streamLinkSelector.HasNext) {
                            this.adaptor.AddChild(childRoot, streamLinkSelector.NextTree());
                        }
                        streamLinkSelector.Reset();
                        this.adaptor.AddChild(root0, childRoot);
                        retval.Tree = root0;
                    }
                    break;
                case 4:
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2848);
                    childOfParentSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(childOfParentSelector.Tree);
                    // OP_LT joins two simple selectors; the token is queued in streamOpLt but left
                    // out of the tree.
                    opLt = (IToken)this.Match(this.input, OP_LT, MapCSSParser.Follow._OP_LT_in_selector2850);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamOpLt.Add(opLt);
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2852);
                    parentOfChildSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(parentOfChildSelector.Tree);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        root0 = this.adaptor.Nil();
                        object parentRoot = this.adaptor.Nil();
                        // Children keep source order: the selector before OP_LT first, the one
                        // after it second.
                        parentRoot = this.adaptor.BecomeRoot(this.adaptor.Create(PARENT_COMBINATOR, "PARENT_COMBINATOR"), parentRoot);
                        if (!streamSimpleSelector.HasNext)
                            throw new RewriteEarlyExitException();
                        while (streamSimpleSelector.HasNext) {
                            this.adaptor.AddChild(parentRoot, streamSimpleSelector.NextTree());
                        }
                        streamSimpleSelector.Reset();
                        this.adaptor.AddChild(root0, parentRoot);
                        retval.Tree = root0;
                    }
                    break;
            }
            // Stop is the last token consumed; LT(-1) looks one token back from the current
            // position.
            retval.Stop = this.input.LT(-1);
            if (this.state.backtracking == 0) {
                // RulePostProcessing collapses a nil root holding one child into that child, and
                // SetTokenBoundaries records the Start and Stop token indexes on the result.
                retval.Tree = this.adaptor.RulePostProcessing(root0);
                this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        } catch (RecognitionException ex) {
            // ReportError prints through EmitErrorMessage, Recover consumes tokens until one in
            // the follow sets pushed by the callers, and the error node spanning Start to the last
            // consumed token replaces any partial tree, so the caller continues with a placeholder
            // instead of an exception.
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, retval.Start, this.input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Parses one bracketed condition inside a link_selector in two forms, told apart by the token
    /// after LBRACKET: ROLE gives ROLE_SELECTOR(operator, value), and INDEX gives
    /// INDEX_SELECTOR(comparison, VALUE_INT). The brackets and the ROLE or INDEX token are matched
    /// but dropped from the tree.
    /// </summary>
    [GrammarRule("link_selector")]
    private AstParserRuleReturnScope<object, IToken> link_selector() {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);
        object root0 = null;
        IToken roleLbracket = null;
        IToken role = null;
        IToken roleRbracket = null;
        IToken indexLbracket = null;
        IToken index = null;
        IToken positiveInt = null;
        IToken indexRbracket = null;
        AstParserRuleReturnScope<object, IToken> binaryOperator = null;
        AstParserRuleReturnScope<object, IToken> predicatePrimitive = null;
        AstParserRuleReturnScope<object, IToken> intOperator = null;
        RewriteRuleTokenStream streamLbracket = new RewriteRuleTokenStream(adaptor, "token LBRACKET");
        RewriteRuleTokenStream streamRole = new RewriteRuleTokenStream(adaptor, "token ROLE");
        RewriteRuleTokenStream streamRbracket = new RewriteRuleTokenStream(adaptor, "token RBRACKET");
        RewriteRuleTokenStream streamIndex = new RewriteRuleTokenStream(adaptor, "token INDEX");
        RewriteRuleTokenStream streamPositiveInt = new RewriteRuleTokenStream(adaptor, "token POSITIVE_INT");
        RewriteRuleSubtreeStream streamBinaryOperator = new RewriteRuleSubtreeStream(adaptor, "rule binary_operator");
        RewriteRuleSubtreeStream streamPredicatePrimitive = new RewriteRuleSubtreeStream(adaptor, "rule predicate_primitive");
        RewriteRuleSubtreeStream streamIntOperator = new RewriteRuleSubtreeStream(adaptor, "rule int_operator");
        try {
            // The initial 2 never decides on its own: every path below either sets the alternative
            // or leaves the rule.
            int alternative = 2;
            int lookahead1 = this.input.LA(1);
            // Two tokens of lookahead are needed because both forms start with LBRACKET. LBRACKET
            // ROLE picks the role form, LBRACKET INDEX picks the index form, and any other second
            // token fails. While backtracking the failure only sets state.failed; otherwise
            // NoViableAltException for decision 7 is thrown and handled by the catch below.
            if (lookahead1 == LBRACKET) {
                int lookahead2 = this.input.LA(2);
                if (lookahead2 == ROLE) {
                    alternative = 1;
                } else {
                    if (lookahead2 != INDEX) {
                        if (this.state.backtracking > 0) {
                            this.state.failed = true;
                            return retval;
                        }
                        NoViableAltException noViableAlt = new NoViableAltException("", 7, 1, this.input, 2);
                        throw noViableAlt;
                    }
                    alternative = 2;
                }
            } else {
                // A first token other than LBRACKET fails at position one; selector only calls
                // this rule after seeing LBRACKET.
                if (this.state.backtracking > 0) {
                    this.state.failed = true;
                    return retval;
                }
                NoViableAltException noViableAlt = new NoViableAltException("", 7, 0, this.input, 1);
                throw noViableAlt;
            }
            switch (alternative) {
                case 1:
                    roleLbracket = (IToken)this.Match(this.input, LBRACKET, MapCSSParser.Follow._LBRACKET_in_link_selector2872);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamLbracket.Add(roleLbracket);
                    role = (IToken)this.Match(this.input, ROLE, MapCSSParser.Follow._ROLE_in_link_selector2874);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamRole.Add(role);
                    // binary_operator accepts all ten comparison and string operators, so a role
                    // test can use OP_CONTAINS or OP_STARTS_WITH as well as OP_EQ. The right side
                    // is any number, identifier, tag or quoted string that predicate_primitive
                    // accepts.
                    this.PushFollow(MapCSSParser.Follow._binary_operator_in_link_selector2876);
                    binaryOperator = this.binary_operator();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamBinaryOperator.Add(binaryOperator.Tree);
                    this.PushFollow(MapCSSParser.Follow._predicate_primitive_in_link_selector2878);
                    predicatePrimitive = this.predicate_primitive();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamPredicatePrimitive.Add(predicatePrimitive.Tree);
                    roleRbracket = (IToken)this.Match(this.input, RBRACKET, MapCSSParser.Follow._RBRACKET_in_link_selector2880);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamRbracket.Add(roleRbracket);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        root0 = this.adaptor.Nil();
                        object roleRoot = this.adaptor.Nil();
                        roleRoot = this.adaptor.BecomeRoot(this.adaptor.Create(ROLE_SELECTOR, "ROLE_SELECTOR"), roleRoot);
                        // ROLE_SELECTOR gets exactly two children, the operator node and then the
                        // value; the ROLE keyword itself is not kept.
                        this.adaptor.AddChild(roleRoot, streamBinaryOperator.NextTree());
                        this.adaptor.AddChild(roleRoot, streamPredicatePrimitive.NextTree());
                        this.adaptor.AddChild(root0, roleRoot);
                        retval.Tree = root0;
                    }
                    break;
                case 2:
                    indexLbracket = (IToken)this.Match(this.input, LBRACKET, MapCSSParser.Follow._LBRACKET_in_link_selector2896);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamLbracket.Add(indexLbracket);
                    index = (IToken)this.Match(this.input, INDEX, MapCSSParser.Follow._INDEX_in_link_selector2898);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamIndex.Add(index);
                    // int_operator limits the index test to the six comparisons, and the value
                    // must be a POSITIVE_INT, so a negative or fractional index is a syntax error
                    // here.
                    this.PushFollow(MapCSSParser.Follow._int_operator_in_link_selector2902);
                    intOperator = this.int_operator();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamIntOperator.Add(intOperator.Tree);
                    positiveInt = (IToken)this.Match(this.input, POSITIVE_INT, MapCSSParser.Follow._POSITIVE_INT_in_link_selector2906);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamPositiveInt.Add(positiveInt);
                    indexRbracket = (IToken)this.Match(this.input, RBRACKET, MapCSSParser.Follow._RBRACKET_in_link_selector2908);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamRbracket.Add(indexRbracket);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        root0 = this.adaptor.Nil();
                        object indexRoot = this.adaptor.Nil();
                        indexRoot = this.adaptor.BecomeRoot(this.adaptor.Create(INDEX_SELECTOR, "INDEX_SELECTOR"), indexRoot);
                        this.adaptor.AddChild(indexRoot, streamIntOperator.NextTree());
                        // The VALUE_INT node is built straight from the positiveInt token, so it
                        // carries that token's text as written in the source.
                        this.adaptor.AddChild(indexRoot, this.adaptor.Create(VALUE_INT, positiveInt));
                        this.adaptor.AddChild(root0, indexRoot);
                        retval.Tree = root0;
                    }
                    break;
            }
            retval.Stop = this.input.LT(-1);
            if (this.state.backtracking == 0) {
                retval.Tree = this.adaptor.RulePostProcessing(root0);
                this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        } catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, retval.Start, this.input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Matches T__123 followed by a CSS_IDENT and returns a single LAYER_ID_SELECTOR node built
    /// from the identifier token, so the node's text is the identifier. The T__123 token is not
    /// kept. simple_selector calls this last, and only when T__123 comes next.
    /// </summary>
    [GrammarRule("layer_id_selector")]
    private AstParserRuleReturnScope<object, IToken> layer_id_selector() {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);
        object root0 = null;
        IToken cssIdent = null;
        IToken layerMarker = null;
        RewriteRuleTokenStream streamT123 = new RewriteRuleTokenStream(adaptor, "token 123");
        RewriteRuleTokenStream streamCssIdent = new RewriteRuleTokenStream(adaptor, "token CSS_IDENT");
        try {
            layerMarker = (IToken)this.Match(this.input, T__123, MapCSSParser.Follow._123_in_layer_id_selector2932);
            if (this.state.failed)
                return retval;
            if (this.state.backtracking == 0)
                streamT123.Add(layerMarker);
            cssIdent = (IToken)this.Match(this.input, CSS_IDENT, MapCSSParser.Follow._CSS_IDENT_in_layer_id_selector2936);
            if (this.state.failed)
                return retval;
            if (this.state.backtracking == 0)
                streamCssIdent.Add(cssIdent);
            if (this.state.backtracking == 0) {
                retval.Tree = root0;
                root0 = this.adaptor.Nil();
                // Creating the node from cssIdent gives it the LAYER_ID_SELECTOR type but the
                // identifier's text, line and position.
                this.adaptor.AddChild(root0, this.adaptor.Create(LAYER_ID_SELECTOR, cssIdent));
                retval.Tree = root0;
            }
            retval.Stop = this.input.LT(-1);
            if (this.state.backtracking == 0) {
                retval.Tree = this.adaptor.RulePostProcessing(root0);
                this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        } catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, retval.Start, this.input.LT(-1), ex);
        }
        return retval;
    }
    /// <summary>
    /// Consumes one comparison token, OP_EQ, OP_NEQ, OP_GE, OP_GT, OP_LE or OP_LT, and returns a
    /// node made from that token, keeping its type and text so the comparison can be read from the
    /// node type. Only link_selector's index form calls it.
    /// </summary>
    [GrammarRule("int_operator")]
    private AstParserRuleReturnScope<object, IToken> int_operator() {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);
        object root0 = null;
        IToken operatorToken = null;
        try {
            root0 = this.adaptor.Nil();
            // The token is captured before the test so it can become the node once it is consumed.
            operatorToken = this.input.LT(1);
            // OP_GE to OP_LT is the numeric range 48 to 51; the test depends on those four
            // constants being consecutive.
            if (this.input.LA(1) == OP_EQ || (this.input.LA(1) >= OP_GE && this.input.LA(1) <= OP_LT) || this.input.LA(1) == OP_NEQ) {
                this.input.Consume();
                if (this.state.backtracking == 0)
                    this.adaptor.AddChild(root0, this.adaptor.Create(operatorToken));
                // A successful match ends any error-recovery mode, so the next error is reported
                // again, and clears a failure flag left over from an earlier trial.
                this.state.errorRecovery = false;
                this.state.failed = false;
            } else {
                // While backtracking the mismatch is only flagged; otherwise
                // MismatchedSetException goes to the catch, which reports it and recovers.
                if (this.state.backtracking > 0) {
                    this.state.failed = true;
                    return retval;
                }
                MismatchedSetException ex = new MismatchedSetException(null, this.input);
                throw ex;
            }
            retval.Stop = this.input.LT(-1);
            if (this.state.backtracking == 0) {
                retval.Tree = this.adaptor.RulePostProcessing(root0);
                this.adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        } catch (RecognitionException ex) {
            this.ReportError(ex);
            this.Recover(this.input, ex);
            retval.Tree = this.adaptor.ErrorNode(this.input, retval.Start, this.input.LT(-1), ex);
        }
        return retval;
    }

    // $ANTLR start "stylesheet"
    // public stylesheet : ( entry )* EOF -> ^( STYLESHEET ( entry )* ) ;
    [GrammarRule("stylesheet")]
    public AstParserRuleReturnScope<object, IToken> stylesheet()
    {
        // The public entry point: reads entries until the next token cannot start one, then
        // requires EOF, and returns a single STYLESHEET node with each entry's tree as a child in
        // source order. Empty input yields a STYLESHEET node with no children. A syntax error
        // inside an entry leaves an error node among the children instead of stopping the loop.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken EOF2 = default(IToken);
        AstParserRuleReturnScope<object, IToken> entry1 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_EOF=new RewriteRuleTokenStream(adaptor,"token EOF");
        RewriteRuleSubtreeStream stream_entry=new RewriteRuleSubtreeStream(adaptor,"rule entry");
        try
        {
            // ( entry )* EOF
            {
            // ( entry )*
            while (true)
            {
                // Defaults to leaving the loop; only a token that can begin an entry switches it
                // to another pass.
                int alt1=2;
                int LA1_1 = input.LA(1);

                // CSS_IDENT or OP_MUL can start a rule through type_selector, and IMPORT starts an
                // import statement; any other token ends the loop, including a stray token well
                // before the end of input.
                if ((LA1_1==CSS_IDENT||LA1_1==IMPORT||LA1_1==OP_MUL))
                {
                    alt1 = 1;
                }

                switch ( alt1 )
                {
                case 1:
                    // entry
                    {
                    PushFollow(Follow._entry_in_stylesheet2690);
                    entry1=entry();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_entry.Add(entry1.Tree);
                    }
                    break;

                default:
                    goto loop1;
                }
            }

            loop1:
                ;

            // Requiring EOF makes any leftover tokens a reported syntax error instead of being
            // silently ignored.
            EOF2=(IToken)Match(input,EOF,Follow._EOF_in_stylesheet2693); if (state.failed) return retval;
            if (state.backtracking == 0) stream_EOF.Add(EOF2);

            {
            // AST REWRITE
            // elements: entry
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            // The nil root holds the STYLESHEET subtree so RulePostProcessing can collapse it to
            // that single node.
            root_0 = adaptor.Nil();
            // -> ^( STYLESHEET ( entry )* )
            {
                // ^( STYLESHEET ( entry )* )
                {
                object root_1 = adaptor.Nil();
                // STYLESHEET is an imaginary node with a fixed text, not built from any token.
                root_1 = adaptor.BecomeRoot(adaptor.Create(STYLESHEET, "STYLESHEET"), root_1);

                // ( entry )*
                while ( stream_entry.HasNext )
                {
                    adaptor.AddChild(root_1, stream_entry.NextTree());
                }
                stream_entry.Reset();

                adaptor.AddChild(root_0, root_1);
                }
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            // With exactly one child under the nil root, the returned tree is the STYLESHEET node
            // itself.
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "stylesheet"

    // $ANTLR start "entry"
    // entry : ( rule | import_statement );
    [GrammarRule("entry")]
    private AstParserRuleReturnScope<object, IToken> entry()
    {
        // Chooses between a rule and an import statement from the first token and returns the
        // chosen subtree unchanged, adding no node of its own. Tokens other than CSS_IDENT, OP_MUL
        // and IMPORT raise NoViableAltException for decision 2.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        AstParserRuleReturnScope<object, IToken> rule3 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> import_statement4 = default(AstParserRuleReturnScope<object, IToken>);

        try
        {
            // ( rule | import_statement )
            int alt2=2;
            int LA2_1 = input.LA(1);

            // The test matches the set stylesheet uses to decide whether to call entry, split into
            // its two branches.
            if ((LA2_1==CSS_IDENT||LA2_1==OP_MUL))
            {
                alt2 = 1;
            }
            else if ((LA2_1==IMPORT))
            {
                alt2 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 2, 0, input, 1);
                throw nvae;
            }
            switch (alt2)
            {
            case 1:
                // rule
                {
                // The nil root holds the single child and is collapsed by RulePostProcessing, so
                // entry leaves no trace in the final tree.
                root_0 = adaptor.Nil();

                PushFollow(Follow._rule_in_entry2713);
                rule3=rule();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, rule3.Tree);
                }
                break;
            case 2:
                // import_statement
                {
                root_0 = adaptor.Nil();

                PushFollow(Follow._import_statement_in_entry2718);
                import_statement4=import_statement();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, import_statement4.Tree);
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "entry"

    // $ANTLR start "rule"
    // rule : selector ( ',' selector )* ( ',' )* declaration_blocks -> ^( RULE ( selector )+ declaration_blocks ) ;
    [GrammarRule("rule")]
    private AstParserRuleReturnScope<object, IToken> rule()
    {
        // Reads a comma-separated list of selectors, tolerates trailing commas, then one or more
        // declaration blocks, and returns RULE with every selector as a child followed by the
        // block trees. The commas are matched into stream_119 but never placed in the tree.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken char_literal6 = default(IToken);
        IToken char_literal8 = default(IToken);
        AstParserRuleReturnScope<object, IToken> selector5 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> selector7 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> declaration_blocks9 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_119=new RewriteRuleTokenStream(adaptor,"token 119");
        RewriteRuleSubtreeStream stream_declaration_blocks=new RewriteRuleSubtreeStream(adaptor,"rule declaration_blocks");
        RewriteRuleSubtreeStream stream_selector=new RewriteRuleSubtreeStream(adaptor,"rule selector");
        try
        {
            // selector ( ',' selector )* ( ',' )* declaration_blocks
            {
            // The first selector is mandatory; a rule cannot start with a comma.
            PushFollow(Follow._selector_in_rule2738);
            selector5=selector();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_selector.Add(selector5.Tree);
            // ( ',' selector )*
            while (true)
            {
                int alt3=2;
                int LA3_1 = input.LA(1);

                // Two tokens are needed to tell a separating comma from a trailing one: a T__119
                // followed by CSS_IDENT or OP_MUL starts another selector, and any other comma is
                // left for the next loop. In a list of two selectors followed by a comma and a
                // block, the first comma continues the list and the second, followed by LBRACE,
                // falls through.
                if ((LA3_1==T__119))
                {
                    int LA3_2 = input.LA(2);

                    if ((LA3_2==CSS_IDENT||LA3_2==OP_MUL))
                    {
                        alt3 = 1;
                    }
                }

                switch ( alt3 )
                {
                case 1:
                    // ',' selector
                    {
                    char_literal6=(IToken)Match(input,T__119,Follow._119_in_rule2741); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_119.Add(char_literal6);

                    PushFollow(Follow._selector_in_rule2743);
                    selector7=selector();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_selector.Add(selector7.Tree);
                    }
                    break;

                default:
                    goto loop3;
                }
            }

            loop3:
                ;

            // ( ',' )*
            while (true)
            {
                // Absorbs any number of trailing commas, so a selector followed by two commas and
                // a block parses the same as one followed directly by the block.
                int alt4=2;
                int LA4_1 = input.LA(1);

                if ((LA4_1==T__119))
                {
                    alt4 = 1;
                }

                switch ( alt4 )
                {
                case 1:
                    // ','
                    {
                    char_literal8=(IToken)Match(input,T__119,Follow._119_in_rule2747); if (state.failed) return retval;
                    if (state.backtracking == 0) stream_119.Add(char_literal8);
                    }
                    break;

                default:
                    goto loop4;
                }
            }

            loop4:
                ;

            // declaration_blocks needs at least one block, so a selector list with no block is a
            // syntax error.
            PushFollow(Follow._declaration_blocks_in_rule2750);
            declaration_blocks9=declaration_blocks();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_declaration_blocks.Add(declaration_blocks9.Tree);

            {
            // AST REWRITE
            // elements: selector, declaration_blocks
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            root_0 = adaptor.Nil();
            // -> ^( RULE ( selector )+ declaration_blocks )
            {
                // ^( RULE ( selector )+ declaration_blocks )
                {
                object root_1 = adaptor.Nil();
                root_1 = adaptor.BecomeRoot(adaptor.Create(RULE, "RULE"), root_1);

                // The one-or-more rewrite throws RewriteEarlyExitException if no selector was
                // queued.
                if (!(stream_selector.HasNext))
                {
                    throw new RewriteEarlyExitException();
                }
                while ( stream_selector.HasNext )
                {
                    // Selectors are added in source order, each as a separate child of RULE.
                    adaptor.AddChild(root_1, stream_selector.NextTree());
                }
                stream_selector.Reset();
                // declaration_blocks returns either one DECLARATION_BLOCK or a nil list of them;
                // adding a nil list adds its children, so each block becomes its own child of RULE
                // after the selectors.
                adaptor.AddChild(root_1, stream_declaration_blocks.NextTree());

                adaptor.AddChild(root_0, root_1);
                }
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "rule"

    // $ANTLR start "import_statement"
    // import_statement : IMPORT URL '(' url= quoted ')' media= CSS_IDENT SEMICOLON -> ^( IMPORT $url $media) ;
    [GrammarRule("import_statement")]
    private AstParserRuleReturnScope<object, IToken> import_statement()
    {
        // Parses IMPORT, URL, '(', a quoted string, ')', a CSS_IDENT and SEMICOLON, strictly in
        // that order, and returns a tree rooted at the IMPORT token itself with the VALUE_QUOTED
        // address and the trailing identifier as its two children. The URL token, parentheses and
        // semicolon are checked but not kept.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken media = default(IToken);
        IToken IMPORT32 = default(IToken);
        IToken URL33 = default(IToken);
        IToken char_literal34 = default(IToken);
        IToken char_literal35 = default(IToken);
        IToken SEMICOLON36 = default(IToken);
        AstParserRuleReturnScope<object, IToken> url = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_IMPORT=new RewriteRuleTokenStream(adaptor,"token IMPORT");
        RewriteRuleTokenStream stream_CSS_IDENT=new RewriteRuleTokenStream(adaptor,"token CSS_IDENT");
        RewriteRuleTokenStream stream_SEMICOLON=new RewriteRuleTokenStream(adaptor,"token SEMICOLON");
        RewriteRuleTokenStream stream_117=new RewriteRuleTokenStream(adaptor,"token 117");
        RewriteRuleTokenStream stream_118=new RewriteRuleTokenStream(adaptor,"token 118");
        RewriteRuleTokenStream stream_URL=new RewriteRuleTokenStream(adaptor,"token URL");
        RewriteRuleSubtreeStream stream_quoted=new RewriteRuleSubtreeStream(adaptor,"rule quoted");
        try
        {
            // IMPORT URL '(' url= quoted ')' media= CSS_IDENT SEMICOLON
            {
            // Each part is matched in fixed order with no alternatives; a missing part is handled
            // by Match's own recovery or ends in the catch below.
            IMPORT32=(IToken)Match(input,IMPORT,Follow._IMPORT_in_import_statement2980); if (state.failed) return retval;
            if (state.backtracking == 0) stream_IMPORT.Add(IMPORT32);

            URL33=(IToken)Match(input,URL,Follow._URL_in_import_statement2982); if (state.failed) return retval;
            if (state.backtracking == 0) stream_URL.Add(URL33);

            char_literal34=(IToken)Match(input,T__117,Follow._117_in_import_statement2984); if (state.failed) return retval;
            if (state.backtracking == 0) stream_117.Add(char_literal34);

            PushFollow(Follow._quoted_in_import_statement2988);
            url=quoted();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_quoted.Add(url.Tree);
            char_literal35=(IToken)Match(input,T__118,Follow._118_in_import_statement2990); if (state.failed) return retval;
            if (state.backtracking == 0) stream_118.Add(char_literal35);

            media=(IToken)Match(input,CSS_IDENT,Follow._CSS_IDENT_in_import_statement2994); if (state.failed) return retval;
            if (state.backtracking == 0) stream_CSS_IDENT.Add(media);

            SEMICOLON36=(IToken)Match(input,SEMICOLON,Follow._SEMICOLON_in_import_statement2996); if (state.failed) return retval;
            if (state.backtracking == 0) stream_SEMICOLON.Add(SEMICOLON36);

            {
            // AST REWRITE
            // elements: IMPORT, url, media
            // token labels: media
            // rule labels: url, retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;
            // Label streams are made from the saved media token and url tree so that $url and
            // $media can be placed by name; the url stream is given null if the quoted call left
            // no tree.
            RewriteRuleTokenStream stream_media=new RewriteRuleTokenStream(adaptor,"token media",media);
            RewriteRuleSubtreeStream stream_url=new RewriteRuleSubtreeStream(adaptor,"rule url",url!=null?url.Tree:null);

            root_0 = adaptor.Nil();
            // -> ^( IMPORT $url $media)
            {
                // ^( IMPORT $url $media)
                {
                object root_1 = adaptor.Nil();
                // NextNode turns the matched IMPORT token into a node, so the root keeps the
                // IMPORT type and that token's text rather than a fixed label.
                root_1 = adaptor.BecomeRoot(stream_IMPORT.NextNode(), root_1);

                // The address comes first and the identifier second; consumers can rely on that
                // child order.
                adaptor.AddChild(root_1, stream_url.NextTree());
                adaptor.AddChild(root_1, stream_media.NextNode());

                adaptor.AddChild(root_0, root_1);
                }
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "import_statement"

    // $ANTLR start "simple_selector"
    // simple_selector : type_selector ( class_selector )? ( zoom_selector )? ( attribute_selector )* ( pseudo_class_selector )* ( layer_id_selector )? -> ^( SIMPLE_SELECTOR type_selector ( class_selector )? ( zoom_selector )? ( attribute_selector )* ( pseudo_class_selector )* ( layer_id_selector )? ) ;
    [GrammarRule("simple_selector")]
    private AstParserRuleReturnScope<object, IToken> simple_selector()
    {
        // Reads one type selector followed by optional parts in a fixed order: at most one class,
        // at most one zoom range, any number of attribute selectors, any number of pseudo classes,
        // and at most one layer id. It returns SIMPLE_SELECTOR with the present parts as children
        // in that same order. A part out of order, such as a class after an attribute selector, is
        // not consumed here and is left for the caller to deal with.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        AstParserRuleReturnScope<object, IToken> type_selector37 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> class_selector38 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> zoom_selector39 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> attribute_selector40 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> pseudo_class_selector41 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> layer_id_selector42 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleSubtreeStream stream_attribute_selector=new RewriteRuleSubtreeStream(adaptor,"rule attribute_selector");
        RewriteRuleSubtreeStream stream_class_selector=new RewriteRuleSubtreeStream(adaptor,"rule class_selector");
        RewriteRuleSubtreeStream stream_layer_id_selector=new RewriteRuleSubtreeStream(adaptor,"rule layer_id_selector");
        RewriteRuleSubtreeStream stream_zoom_selector=new RewriteRuleSubtreeStream(adaptor,"rule zoom_selector");
        RewriteRuleSubtreeStream stream_type_selector=new RewriteRuleSubtreeStream(adaptor,"rule type_selector");
        RewriteRuleSubtreeStream stream_pseudo_class_selector=new RewriteRuleSubtreeStream(adaptor,"rule pseudo_class_selector");
        try
        {
            // type_selector ( class_selector )? ( zoom_selector )? ( attribute_selector )* ( pseudo_class_selector )* ( layer_id_selector )?
            {
            // The type selector is mandatory, so every simple selector starts with CSS_IDENT or
            // OP_MUL.
            PushFollow(Follow._type_selector_in_simple_selector3019);
            type_selector37=type_selector();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_type_selector.Add(type_selector37.Tree);
            // ( class_selector )?
            int alt8=2;
            int LA8_1 = input.LA(1);

            // Both the negated and the plain class marker start class_selector, which then chooses
            // between them; a second class after the first is not read here.
            if ((LA8_1==T__115||LA8_1==T__121))
            {
                alt8 = 1;
            }
            switch (alt8)
            {
            case 1:
                // class_selector
                {
                PushFollow(Follow._class_selector_in_simple_selector3021);
                class_selector38=class_selector();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_class_selector.Add(class_selector38.Tree);
                }
                break;
            }

            // ( zoom_selector )?
            int alt9=2;
            int LA9_1 = input.LA(1);

            // A RANGE token is taken as the zoom part only at this position, right after the type
            // and the optional class.
            if ((LA9_1==RANGE))
            {
                alt9 = 1;
            }
            switch (alt9)
            {
            case 1:
                // zoom_selector
                {
                PushFollow(Follow._zoom_selector_in_simple_selector3024);
                zoom_selector39=zoom_selector();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_zoom_selector.Add(zoom_selector39.Tree);
                }
                break;
            }

            // ( attribute_selector )*
            while (true)
            {
                int alt10=2;
                int LA10_1 = input.LA(1);

                // Each LBRACKET starts another attribute selector, and the loop ends at the first
                // other token.
                if ((LA10_1==LBRACKET))
                {
                    alt10 = 1;
                }

                switch ( alt10 )
                {
                case 1:
                    // attribute_selector
                    {
                    PushFollow(Follow._attribute_selector_in_simple_selector3027);
                    attribute_selector40=attribute_selector();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_attribute_selector.Add(attribute_selector40.Tree);
                    }
                    break;

                default:
                    goto loop10;
                }
            }

            loop10:
                ;

            // ( pseudo_class_selector )*
            while (true)
            {
                int alt11=2;
                int LA11_1 = input.LA(1);

                // COLON, T__116 and T__122 each start a pseudo class. Once this loop starts,
                // attribute selectors are no longer accepted for this simple selector.
                if ((LA11_1==COLON||LA11_1==T__116||LA11_1==T__122))
                {
                    alt11 = 1;
                }

                switch ( alt11 )
                {
                case 1:
                    // pseudo_class_selector
                    {
                    PushFollow(Follow._pseudo_class_selector_in_simple_selector3030);
                    pseudo_class_selector41=pseudo_class_selector();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) stream_pseudo_class_selector.Add(pseudo_class_selector41.Tree);
                    }
                    break;

                default:
                    goto loop11;
                }
            }

            loop11:
                ;

            // ( layer_id_selector )?
            int alt12=2;
            int LA12_1 = input.LA(1);

            // Only one layer id is read, and it must come last.
            if ((LA12_1==T__123))
            {
                alt12 = 1;
            }
            switch (alt12)
            {
            case 1:
                // layer_id_selector
                {
                PushFollow(Follow._layer_id_selector_in_simple_selector3033);
                layer_id_selector42=layer_id_selector();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_layer_id_selector.Add(layer_id_selector42.Tree);
                }
                break;
            }

            {
            // AST REWRITE
            // elements: type_selector, class_selector, zoom_selector, attribute_selector, pseudo_class_selector, layer_id_selector
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            root_0 = adaptor.Nil();
            // -> ^( SIMPLE_SELECTOR type_selector ( class_selector )? ( zoom_selector )? ( attribute_selector )* ( pseudo_class_selector )* ( layer_id_selector )? )
            {
                // ^( SIMPLE_SELECTOR type_selector ( class_selector )? ( zoom_selector )? ( attribute_selector )* ( pseudo_class_selector )* ( layer_id_selector )? )
                {
                object root_1 = adaptor.Nil();
                // SIMPLE_SELECTOR is an imaginary node with fixed text; the matched tokens appear
                // only in its children.
                root_1 = adaptor.BecomeRoot(adaptor.Create(SIMPLE_SELECTOR, "SIMPLE_SELECTOR"), root_1);

                adaptor.AddChild(root_1, stream_type_selector.NextTree());
                // ( class_selector )?
                if (stream_class_selector.HasNext)
                {
                    adaptor.AddChild(root_1, stream_class_selector.NextTree());
                }
                stream_class_selector.Reset();
                // ( zoom_selector )?
                if (stream_zoom_selector.HasNext)
                {
                    adaptor.AddChild(root_1, stream_zoom_selector.NextTree());
                }
                stream_zoom_selector.Reset();
                // ( attribute_selector )*
                while ( stream_attribute_selector.HasNext )
                {
                    adaptor.AddChild(root_1, stream_attribute_selector.NextTree());
                }
                stream_attribute_selector.Reset();
                // ( pseudo_class_selector )*
                while ( stream_pseudo_class_selector.HasNext )
                {
                    adaptor.AddChild(root_1, stream_pseudo_class_selector.NextTree());
                }
                stream_pseudo_class_selector.Reset();
                // ( layer_id_selector )?
                if (stream_layer_id_selector.HasNext)
                {
                    adaptor.AddChild(root_1, stream_layer_id_selector.NextTree());
                }
                stream_layer_id_selector.Reset();

                adaptor.AddChild(root_0, root_1);
                }
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "simple_selector"

    // $ANTLR start "type_selector"
    // type_selector : ( CSS_IDENT -> TYPE_SELECTOR[$CSS_IDENT] | OP_MUL -> TYPE_SELECTOR[$OP_MUL] );
    [GrammarRule("type_selector")]
    private AstParserRuleReturnScope<object, IToken> type_selector()
    {
        // Returns one TYPE_SELECTOR node built from either a CSS_IDENT or an OP_MUL token, so the
        // node's text is that token's text and the two cases differ only by text. Any other token
        // raises NoViableAltException for decision 21.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken CSS_IDENT91 = default(IToken);
        IToken OP_MUL92 = default(IToken);

        RewriteRuleTokenStream stream_CSS_IDENT=new RewriteRuleTokenStream(adaptor,"token CSS_IDENT");
        RewriteRuleTokenStream stream_OP_MUL=new RewriteRuleTokenStream(adaptor,"token OP_MUL");
        try
        {
            // ( CSS_IDENT -> TYPE_SELECTOR[$CSS_IDENT] | OP_MUL -> TYPE_SELECTOR[$OP_MUL] )
            int alt21=2;
            int LA21_1 = input.LA(1);

            if ((LA21_1==CSS_IDENT))
            {
                alt21 = 1;
            }
            else if ((LA21_1==OP_MUL))
            {
                alt21 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 21, 0, input, 1);
                throw nvae;
            }
            switch (alt21)
            {
            case 1:
                // CSS_IDENT
                {
                CSS_IDENT91=(IToken)Match(input,CSS_IDENT,Follow._CSS_IDENT_in_type_selector3779); if (state.failed) return retval;
                if (state.backtracking == 0) stream_CSS_IDENT.Add(CSS_IDENT91);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> TYPE_SELECTOR[$CSS_IDENT]
                {
                    // Creating TYPE_SELECTOR from the token keeps the token's text and position
                    // while replacing its type.
                    adaptor.AddChild(root_0, adaptor.Create(TYPE_SELECTOR, CSS_IDENT91));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // OP_MUL
                {
                OP_MUL92=(IToken)Match(input,OP_MUL,Follow._OP_MUL_in_type_selector3797); if (state.failed) return retval;
                if (state.backtracking == 0) stream_OP_MUL.Add(OP_MUL92);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> TYPE_SELECTOR[$OP_MUL]
                {
                    adaptor.AddChild(root_0, adaptor.Create(TYPE_SELECTOR, OP_MUL92));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "type_selector"

    // $ANTLR start "class_selector"
    // class_selector : ( '!.' cssident -> ^( CLASS_SELECTOR OP_NEGATE cssident ) | '.' cssident -> ^( CLASS_SELECTOR cssident ) );
    [GrammarRule("class_selector")]
    private AstParserRuleReturnScope<object, IToken> class_selector()
    {
        // T__115 gives CLASS_SELECTOR(OP_NEGATE, keyword) and T__121 gives
        // CLASS_SELECTOR(keyword), so a consumer can detect negation from the child count or from
        // the type of the first child. Any other first token raises NoViableAltException for
        // decision 19.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken string_literal81 = default(IToken);
        IToken char_literal83 = default(IToken);
        AstParserRuleReturnScope<object, IToken> cssident82 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> cssident84 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_121=new RewriteRuleTokenStream(adaptor,"token 121");
        RewriteRuleTokenStream stream_115=new RewriteRuleTokenStream(adaptor,"token 115");
        RewriteRuleSubtreeStream stream_cssident=new RewriteRuleSubtreeStream(adaptor,"rule cssident");
        try
        {
            // ( '!.' cssident -> ^( CLASS_SELECTOR OP_NEGATE cssident ) | '.' cssident -> ^( CLASS_SELECTOR cssident ) )
            int alt19=2;
            int LA19_1 = input.LA(1);

            if ((LA19_1==T__115))
            {
                alt19 = 1;
            }
            else if ((LA19_1==T__121))
            {
                alt19 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 19, 0, input, 1);
                throw nvae;
            }
            switch (alt19)
            {
            case 1:
                // '!.' cssident
                {
                string_literal81=(IToken)Match(input,T__115,Follow._115_in_class_selector3648); if (state.failed) return retval;
                if (state.backtracking == 0) stream_115.Add(string_literal81);

                PushFollow(Follow._cssident_in_class_selector3651);
                cssident82=cssident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_cssident.Add(cssident82.Tree);

                {
                // AST REWRITE
                // elements: cssident
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( CLASS_SELECTOR OP_NEGATE cssident )
                {
                    // ^( CLASS_SELECTOR OP_NEGATE cssident )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(CLASS_SELECTOR, "CLASS_SELECTOR"), root_1);

                    // The OP_NEGATE marker is made with fixed text rather than from a token, and
                    // it comes before the class name.
                    adaptor.AddChild(root_1, adaptor.Create(OP_NEGATE, "OP_NEGATE"));
                    adaptor.AddChild(root_1, stream_cssident.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // '.' cssident
                {
                char_literal83=(IToken)Match(input,T__121,Follow._121_in_class_selector3668); if (state.failed) return retval;
                if (state.backtracking == 0) stream_121.Add(char_literal83);

                PushFollow(Follow._cssident_in_class_selector3671);
                cssident84=cssident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_cssident.Add(cssident84.Tree);

                {
                // AST REWRITE
                // elements: cssident
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( CLASS_SELECTOR cssident )
                {
                    // ^( CLASS_SELECTOR cssident )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(CLASS_SELECTOR, "CLASS_SELECTOR"), root_1);

                    // The plain form has the keyword as its only child.
                    adaptor.AddChild(root_1, stream_cssident.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "class_selector"

    // $ANTLR start "zoom_selector"
    // zoom_selector : RANGE -> ZOOM_SELECTOR[$RANGE] ;
    [GrammarRule("zoom_selector")]
    private AstParserRuleReturnScope<object, IToken> zoom_selector()
    {
        // Turns one RANGE token into a ZOOM_SELECTOR node that carries the range token's text
        // unparsed; no bounds are split or checked here.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken RANGE43 = default(IToken);

        RewriteRuleTokenStream stream_RANGE=new RewriteRuleTokenStream(adaptor,"token RANGE");
        try
        {
            // RANGE
            {
            RANGE43=(IToken)Match(input,RANGE,Follow._RANGE_in_zoom_selector3076); if (state.failed) return retval;
            if (state.backtracking == 0) stream_RANGE.Add(RANGE43);

            {
            // AST REWRITE
            // elements:
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            root_0 = adaptor.Nil();
            // -> ZOOM_SELECTOR[$RANGE]
            {
                adaptor.AddChild(root_0, adaptor.Create(ZOOM_SELECTOR, RANGE43));
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "zoom_selector"

    // $ANTLR start "attribute_selector"
    // attribute_selector : LBRACKET predicate RBRACKET -> ^( ATTRIBUTE_SELECTOR predicate ) ;
    [GrammarRule("attribute_selector")]
    private AstParserRuleReturnScope<object, IToken> attribute_selector()
    {
        // Wraps whatever predicate returns between LBRACKET and RBRACKET as the content of an
        // ATTRIBUTE_SELECTOR node; the brackets are dropped.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken LBRACKET47 = default(IToken);
        IToken RBRACKET49 = default(IToken);
        AstParserRuleReturnScope<object, IToken> predicate48 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_LBRACKET=new RewriteRuleTokenStream(adaptor,"token LBRACKET");
        RewriteRuleTokenStream stream_RBRACKET=new RewriteRuleTokenStream(adaptor,"token RBRACKET");
        RewriteRuleSubtreeStream stream_predicate=new RewriteRuleSubtreeStream(adaptor,"rule predicate");
        try
        {
            // LBRACKET predicate RBRACKET
            {
            LBRACKET47=(IToken)Match(input,LBRACKET,Follow._LBRACKET_in_attribute_selector3156); if (state.failed) return retval;
            if (state.backtracking == 0) stream_LBRACKET.Add(LBRACKET47);

            PushFollow(Follow._predicate_in_attribute_selector3159);
            predicate48=predicate();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_predicate.Add(predicate48.Tree);
            // RBRACKET must follow the predicate directly; any extra token inside the brackets
            // fails this match.
            RBRACKET49=(IToken)Match(input,RBRACKET,Follow._RBRACKET_in_attribute_selector3161); if (state.failed) return retval;
            if (state.backtracking == 0) stream_RBRACKET.Add(RBRACKET49);

            {
            // AST REWRITE
            // elements: predicate
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            root_0 = adaptor.Nil();
            // -> ^( ATTRIBUTE_SELECTOR predicate )
            {
                // ^( ATTRIBUTE_SELECTOR predicate )
                {
                object root_1 = adaptor.Nil();
                root_1 = adaptor.BecomeRoot(adaptor.Create(ATTRIBUTE_SELECTOR, "ATTRIBUTE_SELECTOR"), root_1);

                adaptor.AddChild(root_1, stream_predicate.NextTree());

                adaptor.AddChild(root_0, root_1);
                }
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "attribute_selector"

    // $ANTLR start "pseudo_class_selector"
    // pseudo_class_selector : ( ':!' cssident -> ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident ) | '!:' cssident -> ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident ) | COLON cssident -> ^( PSEUDO_CLASS_SELECTOR cssident ) );
    [GrammarRule("pseudo_class_selector")]
    private AstParserRuleReturnScope<object, IToken> pseudo_class_selector()
    {
        // Chooses one of three forms from the first token: T__122 and T__116 both give
        // PSEUDO_CLASS_SELECTOR(OP_NEGATE, keyword), so the two negated spellings produce
        // identical trees, and COLON gives PSEUDO_CLASS_SELECTOR(keyword).
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken string_literal85 = default(IToken);
        IToken string_literal87 = default(IToken);
        IToken COLON89 = default(IToken);
        AstParserRuleReturnScope<object, IToken> cssident86 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> cssident88 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> cssident90 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_122=new RewriteRuleTokenStream(adaptor,"token 122");
        RewriteRuleTokenStream stream_116=new RewriteRuleTokenStream(adaptor,"token 116");
        RewriteRuleTokenStream stream_COLON=new RewriteRuleTokenStream(adaptor,"token COLON");
        RewriteRuleSubtreeStream stream_cssident=new RewriteRuleSubtreeStream(adaptor,"rule cssident");
        try
        {
            // ( ':!' cssident -> ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident ) | '!:' cssident -> ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident ) | COLON cssident -> ^( PSEUDO_CLASS_SELECTOR cssident ) )
            int alt20=3;
            // One token decides; a token outside the three raises NoViableAltException for
            // decision 20.
            switch (input.LA(1))
            {
            case T__122:
                {
                alt20 = 1;
                }
                break;
            case T__116:
                {
                alt20 = 2;
                }
                break;
            case COLON:
                {
                alt20 = 3;
                }
                break;
            default:
                {
                    if (state.backtracking>0) {state.failed=true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 20, 0, input, 1);
                    throw nvae;
                }
            }

            switch (alt20)
            {
            case 1:
                // ':!' cssident
                {
                string_literal85=(IToken)Match(input,T__122,Follow._122_in_pseudo_class_selector3700); if (state.failed) return retval;
                if (state.backtracking == 0) stream_122.Add(string_literal85);

                PushFollow(Follow._cssident_in_pseudo_class_selector3702);
                cssident86=cssident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_cssident.Add(cssident86.Tree);

                {
                // AST REWRITE
                // elements: cssident
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident )
                {
                    // ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PSEUDO_CLASS_SELECTOR, "PSEUDO_CLASS_SELECTOR"), root_1);

                    // The fixed-text OP_NEGATE node comes before the keyword, the same layout
                    // class_selector uses.
                    adaptor.AddChild(root_1, adaptor.Create(OP_NEGATE, "OP_NEGATE"));
                    adaptor.AddChild(root_1, stream_cssident.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // '!:' cssident
                {
                string_literal87=(IToken)Match(input,T__116,Follow._116_in_pseudo_class_selector3723); if (state.failed) return retval;
                if (state.backtracking == 0) stream_116.Add(string_literal87);

                PushFollow(Follow._cssident_in_pseudo_class_selector3725);
                cssident88=cssident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_cssident.Add(cssident88.Tree);

                {
                // AST REWRITE
                // elements: cssident
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident )
                {
                    // ^( PSEUDO_CLASS_SELECTOR OP_NEGATE cssident )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PSEUDO_CLASS_SELECTOR, "PSEUDO_CLASS_SELECTOR"), root_1);

                    adaptor.AddChild(root_1, adaptor.Create(OP_NEGATE, "OP_NEGATE"));
                    adaptor.AddChild(root_1, stream_cssident.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 3:
                // COLON cssident
                {
                COLON89=(IToken)Match(input,COLON,Follow._COLON_in_pseudo_class_selector3742); if (state.failed) return retval;
                if (state.backtracking == 0) stream_COLON.Add(COLON89);

                PushFollow(Follow._cssident_in_pseudo_class_selector3744);
                cssident90=cssident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_cssident.Add(cssident90.Tree);

                {
                // AST REWRITE
                // elements: cssident
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( PSEUDO_CLASS_SELECTOR cssident )
                {
                    // ^( PSEUDO_CLASS_SELECTOR cssident )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(PSEUDO_CLASS_SELECTOR, "PSEUDO_CLASS_SELECTOR"), root_1);

                    adaptor.AddChild(root_1, stream_cssident.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "pseudo_class_selector"

    // $ANTLR start "quoted"
    // quoted : ( DQUOTED_STRING -> VALUE_QUOTED[$DQUOTED_STRING] | SQUOTED_STRING -> VALUE_QUOTED[$SQUOTED_STRING] );
    [GrammarRule("quoted")]
    private AstParserRuleReturnScope<object, IToken> quoted()
    {
        // Maps a double- or single-quoted string token to a VALUE_QUOTED node carrying the token's
        // text unchanged, so both quote styles reach later stages as the same node type. Any other
        // token raises NoViableAltException for decision 13.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken DQUOTED_STRING44 = default(IToken);
        IToken SQUOTED_STRING45 = default(IToken);

        RewriteRuleTokenStream stream_DQUOTED_STRING=new RewriteRuleTokenStream(adaptor,"token DQUOTED_STRING");
        RewriteRuleTokenStream stream_SQUOTED_STRING=new RewriteRuleTokenStream(adaptor,"token SQUOTED_STRING");
        try
        {
            // ( DQUOTED_STRING -> VALUE_QUOTED[$DQUOTED_STRING] | SQUOTED_STRING -> VALUE_QUOTED[$SQUOTED_STRING] )
            int alt13=2;
            int LA13_1 = input.LA(1);

            if ((LA13_1==DQUOTED_STRING))
            {
                alt13 = 1;
            }
            else if ((LA13_1==SQUOTED_STRING))
            {
                alt13 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 13, 0, input, 1);
                throw nvae;
            }
            switch (alt13)
            {
            case 1:
                // DQUOTED_STRING
                {
                DQUOTED_STRING44=(IToken)Match(input,DQUOTED_STRING,Follow._DQUOTED_STRING_in_quoted3101); if (state.failed) return retval;
                if (state.backtracking == 0) stream_DQUOTED_STRING.Add(DQUOTED_STRING44);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_QUOTED[$DQUOTED_STRING]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_QUOTED, DQUOTED_STRING44));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // SQUOTED_STRING
                {
                SQUOTED_STRING45=(IToken)Match(input,SQUOTED_STRING,Follow._SQUOTED_STRING_in_quoted3115); if (state.failed) return retval;
                if (state.backtracking == 0) stream_SQUOTED_STRING.Add(SQUOTED_STRING45);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_QUOTED[$SQUOTED_STRING]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_QUOTED, SQUOTED_STRING45));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "quoted"

    // $ANTLR start "cssident"
    // cssident : CSS_IDENT -> VALUE_KEYWORD[$CSS_IDENT] ;
    [GrammarRule("cssident")]
    private AstParserRuleReturnScope<object, IToken> cssident()
    {
        // Turns one CSS_IDENT into a VALUE_KEYWORD node with the identifier's text; class names,
        // pseudo class names and declaration property names all pass through here.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken CSS_IDENT46 = default(IToken);

        RewriteRuleTokenStream stream_CSS_IDENT=new RewriteRuleTokenStream(adaptor,"token CSS_IDENT");
        try
        {
            // CSS_IDENT
            {
            CSS_IDENT46=(IToken)Match(input,CSS_IDENT,Follow._CSS_IDENT_in_cssident3137); if (state.failed) return retval;
            if (state.backtracking == 0) stream_CSS_IDENT.Add(CSS_IDENT46);

            {
            // AST REWRITE
            // elements:
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            root_0 = adaptor.Nil();
            // -> VALUE_KEYWORD[$CSS_IDENT]
            {
                adaptor.AddChild(root_0, adaptor.Create(VALUE_KEYWORD, CSS_IDENT46));
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "cssident"

    // $ANTLR start "predicate_ident"
    // predicate_ident : ( cssident | OSM_TAG -> VALUE_KEYWORD[$OSM_TAG] );
    [GrammarRule("predicate_ident")]
    private AstParserRuleReturnScope<object, IToken> predicate_ident()
    {
        // Accepts an identifier through cssident or an OSM_TAG token. Both end up as VALUE_KEYWORD
        // nodes, so after parsing the two can be told apart only by their text, not by node type.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken OSM_TAG74 = default(IToken);
        AstParserRuleReturnScope<object, IToken> cssident73 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_OSM_TAG=new RewriteRuleTokenStream(adaptor,"token OSM_TAG");
        try
        {
            // ( cssident | OSM_TAG -> VALUE_KEYWORD[$OSM_TAG] )
            int alt16=2;
            int LA16_1 = input.LA(1);

            if ((LA16_1==CSS_IDENT))
            {
                alt16 = 1;
            }
            else if ((LA16_1==OSM_TAG))
            {
                alt16 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 16, 0, input, 1);
                throw nvae;
            }
            switch (alt16)
            {
            case 1:
                // cssident
                {
                // The cssident tree is passed through under a nil root that post-processing
                // removes.
                root_0 = adaptor.Nil();

                PushFollow(Follow._cssident_in_predicate_ident3494);
                cssident73=cssident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, cssident73.Tree);
                }
                break;
            case 2:
                // OSM_TAG
                {
                OSM_TAG74=(IToken)Match(input,OSM_TAG,Follow._OSM_TAG_in_predicate_ident3501); if (state.failed) return retval;
                if (state.backtracking == 0) stream_OSM_TAG.Add(OSM_TAG74);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_KEYWORD[$OSM_TAG]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_KEYWORD, OSM_TAG74));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "predicate_ident"

    // $ANTLR start "predicate_primitive"
    // predicate_primitive : ( num | predicate_ident | quoted );
    [GrammarRule("predicate_primitive")]
    private AstParserRuleReturnScope<object, IToken> predicate_primitive()
    {
        // Dispatches on one token: the four number kinds go to num, CSS_IDENT and OSM_TAG to
        // predicate_ident, and either string kind to quoted. The chosen subtree is returned
        // without a wrapper. A REGEXP token is not accepted here and raises NoViableAltException
        // for decision 17.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        AstParserRuleReturnScope<object, IToken> num75 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> predicate_ident76 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> quoted77 = default(AstParserRuleReturnScope<object, IToken>);

        try
        {
            // ( num | predicate_ident | quoted )
            int alt17=3;
            switch (input.LA(1))
            {
            case NEGATIVE_FLOAT:
            case NEGATIVE_INT:
            case POSITIVE_FLOAT:
            case POSITIVE_INT:
                {
                alt17 = 1;
                }
                break;
            case CSS_IDENT:
            case OSM_TAG:
                {
                alt17 = 2;
                }
                break;
            case DQUOTED_STRING:
            case SQUOTED_STRING:
                {
                alt17 = 3;
                }
                break;
            default:
                {
                    if (state.backtracking>0) {state.failed=true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 17, 0, input, 1);
                    throw nvae;
                }
            }

            switch (alt17)
            {
            case 1:
                // num
                {
                root_0 = adaptor.Nil();

                PushFollow(Follow._num_in_predicate_primitive3520);
                num75=num();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, num75.Tree);
                }
                break;
            case 2:
                // predicate_ident
                {
                root_0 = adaptor.Nil();

                PushFollow(Follow._predicate_ident_in_predicate_primitive3526);
                predicate_ident76=predicate_ident();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, predicate_ident76.Tree);
                }
                break;
            case 3:
                // quoted
                {
                root_0 = adaptor.Nil();

                PushFollow(Follow._quoted_in_predicate_primitive3531);
                quoted77=quoted();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, quoted77.Tree);
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "predicate_primitive"

    // $ANTLR start "rhs_match"
    // rhs_match : ( quoted | REGEXP -> VALUE_REGEXP[$REGEXP] );
    [GrammarRule("rhs_match")]
    private AstParserRuleReturnScope<object, IToken> rhs_match()
    {
        // Accepts a quoted string, passed through from quoted as VALUE_QUOTED, or a REGEXP token
        // turned into a VALUE_REGEXP node with the token's text. Any other token raises
        // NoViableAltException for decision 18.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken REGEXP79 = default(IToken);
        AstParserRuleReturnScope<object, IToken> quoted78 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_REGEXP=new RewriteRuleTokenStream(adaptor,"token REGEXP");
        try
        {
            // ( quoted | REGEXP -> VALUE_REGEXP[$REGEXP] )
            int alt18=2;
            int LA18_1 = input.LA(1);

            if ((LA18_1==DQUOTED_STRING||LA18_1==SQUOTED_STRING))
            {
                alt18 = 1;
            }
            else if ((LA18_1==REGEXP))
            {
                alt18 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 18, 0, input, 1);
                throw nvae;
            }
            switch (alt18)
            {
            case 1:
                // quoted
                {
                root_0 = adaptor.Nil();

                PushFollow(Follow._quoted_in_rhs_match3543);
                quoted78=quoted();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) adaptor.AddChild(root_0, quoted78.Tree);
                }
                break;
            case 2:
                // REGEXP
                {
                REGEXP79=(IToken)Match(input,REGEXP,Follow._REGEXP_in_rhs_match3550); if (state.failed) return retval;
                if (state.backtracking == 0) stream_REGEXP.Add(REGEXP79);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_REGEXP[$REGEXP]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_REGEXP, REGEXP79));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "rhs_match"

    // $ANTLR start "binary_operator"
    // binary_operator : ( OP_EQ | OP_NEQ | OP_LT | OP_LE | OP_GT | OP_GE | OP_SUBSTRING | OP_CONTAINS | OP_STARTS_WITH | OP_ENDS_WITH );
    [GrammarRule("binary_operator")]
    private AstParserRuleReturnScope<object, IToken> binary_operator()
    {
        // Consumes one operator token from a set of ten and returns a node made from that token,
        // keeping its type so the comparison can be read from the node type. The set is tested as
        // numeric ranges over the constants, so their numbering matters.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken set80 = default(IToken);

        try
        {
            {
            root_0 = adaptor.Nil();

            set80=input.LT(1);
            // For example OP_EXIST at 47 lies between OP_EQ and OP_GE and fails every test, as
            // does OP_DIV at 44 between OP_CONTAINS and OP_ENDS_WITH.
            if (input.LA(1)==OP_CONTAINS||(input.LA(1)>=OP_ENDS_WITH && input.LA(1)<=OP_EQ)||(input.LA(1)>=OP_GE && input.LA(1)<=OP_LT)||input.LA(1)==OP_NEQ||(input.LA(1)>=OP_STARTS_WITH && input.LA(1)<=OP_SUBSTRING))
            {
                input.Consume();
                if (state.backtracking == 0) adaptor.AddChild(root_0, adaptor.Create(set80));
                state.errorRecovery=false;state.failed=false;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                MismatchedSetException mse = new MismatchedSetException(null,input);
                throw mse;
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "binary_operator"

    // $ANTLR start "declaration_blocks"
    // declaration_blocks : declaration_block ( declaration_block )* ;
    [GrammarRule("declaration_blocks")]
    private AstParserRuleReturnScope<object, IToken> declaration_blocks()
    {
        // Reads one or more declaration blocks back to back, stopping at the first token that is
        // not LBRACE, and returns them as siblings under a nil list root. With one block
        // post-processing returns that block alone; with several, rule receives the list and each
        // block becomes a separate child of RULE.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        AstParserRuleReturnScope<object, IToken> declaration_block93 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> declaration_block94 = default(AstParserRuleReturnScope<object, IToken>);

        try
        {
            // declaration_block ( declaration_block )*
            {
            root_0 = adaptor.Nil();

            PushFollow(Follow._declaration_block_in_declaration_blocks3822);
            declaration_block93=declaration_block();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) adaptor.AddChild(root_0, declaration_block93.Tree);
            // ( declaration_block )*
            while (true)
            {
                int alt22=2;
                int LA22_1 = input.LA(1);

                // Any LBRACE continues the loop, so blocks need no separator between them.
                if ((LA22_1==LBRACE))
                {
                    alt22 = 1;
                }

                switch ( alt22 )
                {
                case 1:
                    // declaration_block
                    {
                    PushFollow(Follow._declaration_block_in_declaration_blocks3825);
                    declaration_block94=declaration_block();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, declaration_block94.Tree);
                    }
                    break;

                default:
                    goto loop22;
                }
            }

            loop22:
                ;
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "declaration_blocks"

    // $ANTLR start "declaration_block"
    // declaration_block : ( LBRACE declarations RBRACE -> ^( DECLARATION_BLOCK declarations ) | LBRACE RBRACE -> DECLARATION_BLOCK );
    [GrammarRule("declaration_block")]
    private AstParserRuleReturnScope<object, IToken> declaration_block()
    {
        // After LBRACE, an RBRACE means an empty block and a CSS_IDENT means declarations follow,
        // so two tokens of lookahead decide. The empty form returns a bare DECLARATION_BLOCK leaf;
        // the other form puts the declarations under DECLARATION_BLOCK.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken LBRACE95 = default(IToken);
        IToken RBRACE97 = default(IToken);
        IToken LBRACE98 = default(IToken);
        IToken RBRACE99 = default(IToken);
        AstParserRuleReturnScope<object, IToken> declarations96 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_RBRACE=new RewriteRuleTokenStream(adaptor,"token RBRACE");
        RewriteRuleTokenStream stream_LBRACE=new RewriteRuleTokenStream(adaptor,"token LBRACE");
        RewriteRuleSubtreeStream stream_declarations=new RewriteRuleSubtreeStream(adaptor,"rule declarations");
        try
        {
            // ( LBRACE declarations RBRACE -> ^( DECLARATION_BLOCK declarations ) | LBRACE RBRACE -> DECLARATION_BLOCK )
            int alt23=2;
            int LA23_1 = input.LA(1);

            if ((LA23_1==LBRACE))
            {
                int LA23_2 = input.LA(2);

                // Any other second token is an error, so a block whose first inner token is
                // SEMICOLON fails here with NoViableAltException for decision 23.
                if ((LA23_2==RBRACE))
                {
                    alt23 = 2;
                }
                else if ((LA23_2==CSS_IDENT))
                {
                    alt23 = 1;
                }
                else
                {
                    if (state.backtracking>0) {state.failed=true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 23, 1, input, 2);
                    throw nvae;
                }
            }
            else
            {
                // A first token other than LBRACE fails at position one; declaration_blocks only
                // loops on LBRACE, so this is reached mainly from rule's first call.
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 23, 0, input, 1);
                throw nvae;
            }
            switch (alt23)
            {
            case 1:
                // LBRACE declarations RBRACE
                {
                LBRACE95=(IToken)Match(input,LBRACE,Follow._LBRACE_in_declaration_block3852); if (state.failed) return retval;
                if (state.backtracking == 0) stream_LBRACE.Add(LBRACE95);

                PushFollow(Follow._declarations_in_declaration_block3854);
                declarations96=declarations();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_declarations.Add(declarations96.Tree);
                RBRACE97=(IToken)Match(input,RBRACE,Follow._RBRACE_in_declaration_block3856); if (state.failed) return retval;
                if (state.backtracking == 0) stream_RBRACE.Add(RBRACE97);

                {
                // AST REWRITE
                // elements: declarations
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( DECLARATION_BLOCK declarations )
                {
                    // ^( DECLARATION_BLOCK declarations )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(adaptor.Create(DECLARATION_BLOCK, "DECLARATION_BLOCK"), root_1);

                    // declarations returns a nil list of DECLARATION nodes; adding it attaches
                    // each declaration as a direct child of the block.
                    adaptor.AddChild(root_1, stream_declarations.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // LBRACE RBRACE
                {
                LBRACE98=(IToken)Match(input,LBRACE,Follow._LBRACE_in_declaration_block3873); if (state.failed) return retval;
                if (state.backtracking == 0) stream_LBRACE.Add(LBRACE98);

                RBRACE99=(IToken)Match(input,RBRACE,Follow._RBRACE_in_declaration_block3875); if (state.failed) return retval;
                if (state.backtracking == 0) stream_RBRACE.Add(RBRACE99);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> DECLARATION_BLOCK
                {
                    // An empty block is a leaf with no children rather than a node holding an
                    // empty list.
                    adaptor.AddChild(root_0, adaptor.Create(DECLARATION_BLOCK, "DECLARATION_BLOCK"));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "declaration_block"

    // $ANTLR start "declarations"
    // declarations : declaration ( SEMICOLON ! declaration )* ( SEMICOLON !)* ;
    [GrammarRule("declarations")]
    private AstParserRuleReturnScope<object, IToken> declarations()
    {
        // Reads declarations separated by SEMICOLON, with semicolons after the last one allowed,
        // and returns the DECLARATION trees as a flat list; every SEMICOLON is dropped. The first
        // declaration is required, since a leading SEMICOLON cannot start one.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken SEMICOLON101 = default(IToken);
        IToken SEMICOLON103 = default(IToken);
        AstParserRuleReturnScope<object, IToken> declaration100 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> declaration102 = default(AstParserRuleReturnScope<object, IToken>);

        try
        {
            // declaration ( SEMICOLON ! declaration )* ( SEMICOLON !)*
            {
            root_0 = adaptor.Nil();

            PushFollow(Follow._declaration_in_declarations3906);
            declaration100=declaration();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) adaptor.AddChild(root_0, declaration100.Tree);
            // ( SEMICOLON ! declaration )*
            while (true)
            {
                int alt24=2;
                int LA24_1 = input.LA(1);

                // A SEMICOLON continues the list only if a CSS_IDENT follows it. For p: v followed
                // by two SEMICOLON tokens and then q: w, the first SEMICOLON is followed by
                // another, so the list ends, the trailing loop consumes both, and
                // declaration_block's RBRACE match then fails on q.
                if ((LA24_1==SEMICOLON))
                {
                    int LA24_2 = input.LA(2);

                    if ((LA24_2==CSS_IDENT))
                    {
                        alt24 = 1;
                    }
                }

                switch ( alt24 )
                {
                case 1:
                    // SEMICOLON ! declaration
                    {
                    // The SEMICOLON token is matched and discarded; nothing is added to root_0 for
                    // it.
                    SEMICOLON101=(IToken)Match(input,SEMICOLON,Follow._SEMICOLON_in_declarations3909); if (state.failed) return retval;
                    PushFollow(Follow._declaration_in_declarations3911);
                    declaration102=declaration();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, declaration102.Tree);
                    }
                    break;

                default:
                    goto loop24;
                }
            }

            loop24:
                ;

            // ( SEMICOLON !)*
            while (true)
            {
                int alt25=2;
                int LA25_1 = input.LA(1);

                // Every remaining SEMICOLON is consumed, however many there are, before control
                // returns to declaration_block.
                if ((LA25_1==SEMICOLON))
                {
                    alt25 = 1;
                }

                switch ( alt25 )
                {
                case 1:
                    // SEMICOLON !
                    {
                    SEMICOLON103=(IToken)Match(input,SEMICOLON,Follow._SEMICOLON_in_declarations3915); if (state.failed) return retval;
                    }
                    break;

                default:
                    goto loop25;
                }
            }

            loop25:
                ;
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "declarations"

    // $ANTLR start "declaration"
    // declaration : declaration_property COLON declaration_value -> ^( DECLARATION declaration_property declaration_value ) ;
    [GrammarRule("declaration")]
    private AstParserRuleReturnScope<object, IToken> declaration()
    {
        // Reads a property, COLON and a value and returns DECLARATION with exactly two children,
        // the VALUE_KEYWORD property name and then the value tree; the COLON is dropped.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken COLON105 = default(IToken);
        AstParserRuleReturnScope<object, IToken> declaration_property104 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> declaration_value106 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_COLON=new RewriteRuleTokenStream(adaptor,"token COLON");
        RewriteRuleSubtreeStream stream_declaration_value=new RewriteRuleSubtreeStream(adaptor,"rule declaration_value");
        RewriteRuleSubtreeStream stream_declaration_property=new RewriteRuleSubtreeStream(adaptor,"rule declaration_property");
        try
        {
            // declaration_property COLON declaration_value
            {
            PushFollow(Follow._declaration_property_in_declaration3933);
            declaration_property104=declaration_property();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_declaration_property.Add(declaration_property104.Tree);
            COLON105=(IToken)Match(input,COLON,Follow._COLON_in_declaration3935); if (state.failed) return retval;
            if (state.backtracking == 0) stream_COLON.Add(COLON105);

            PushFollow(Follow._declaration_value_in_declaration3937);
            declaration_value106=declaration_value();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_declaration_value.Add(declaration_value106.Tree);

            {
            // AST REWRITE
            // elements: declaration_property, declaration_value
            // rule labels: retval
            if (state.backtracking == 0) {
            retval.Tree = root_0;

            root_0 = adaptor.Nil();
            // -> ^( DECLARATION declaration_property declaration_value )
            {
                // ^( DECLARATION declaration_property declaration_value )
                {
                object root_1 = adaptor.Nil();
                root_1 = adaptor.BecomeRoot(adaptor.Create(DECLARATION, "DECLARATION"), root_1);

                // Property first and value second; consumers rely on this position rather than on
                // node types to tell them apart.
                adaptor.AddChild(root_1, stream_declaration_property.NextTree());
                adaptor.AddChild(root_1, stream_declaration_value.NextTree());

                adaptor.AddChild(root_0, root_1);
                }
            }

            retval.Tree = root_0;
            }
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "declaration"

    // $ANTLR start "declaration_property"
    // declaration_property : cssident ;
    [GrammarRule("declaration_property")]
    private AstParserRuleReturnScope<object, IToken> declaration_property()
    {
        // Passes the VALUE_KEYWORD node from cssident through unchanged, so a property name is
        // always a single CSS_IDENT.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        AstParserRuleReturnScope<object, IToken> cssident107 = default(AstParserRuleReturnScope<object, IToken>);

        try
        {
            // cssident
            {
            root_0 = adaptor.Nil();

            PushFollow(Follow._cssident_in_declaration_property3959);
            cssident107=cssident();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) adaptor.AddChild(root_0, cssident107.Tree);
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "declaration_property"

    // $ANTLR start "num"
    // num : ( POSITIVE_INT -> VALUE_INT[$POSITIVE_INT] | NEGATIVE_INT -> VALUE_INT[$NEGATIVE_INT] | POSITIVE_FLOAT -> VALUE_FLOAT[$POSITIVE_FLOAT] | NEGATIVE_FLOAT -> VALUE_FLOAT[$NEGATIVE_FLOAT] );
    [GrammarRule("num")]
    private AstParserRuleReturnScope<object, IToken> num()
    {
        // Maps the four number tokens to two node types: VALUE_INT for both integer tokens and
        // VALUE_FLOAT for both float tokens. The sign survives only in the token text, since
        // positive and negative share a node type, and the text is not converted to a number here.
        // Any other token raises NoViableAltException for decision 29.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken POSITIVE_INT127 = default(IToken);
        IToken NEGATIVE_INT128 = default(IToken);
        IToken POSITIVE_FLOAT129 = default(IToken);
        IToken NEGATIVE_FLOAT130 = default(IToken);

        RewriteRuleTokenStream stream_POSITIVE_FLOAT=new RewriteRuleTokenStream(adaptor,"token POSITIVE_FLOAT");
        RewriteRuleTokenStream stream_NEGATIVE_INT=new RewriteRuleTokenStream(adaptor,"token NEGATIVE_INT");
        RewriteRuleTokenStream stream_POSITIVE_INT=new RewriteRuleTokenStream(adaptor,"token POSITIVE_INT");
        RewriteRuleTokenStream stream_NEGATIVE_FLOAT=new RewriteRuleTokenStream(adaptor,"token NEGATIVE_FLOAT");
        try
        {
            // ( POSITIVE_INT -> VALUE_INT[$POSITIVE_INT] | NEGATIVE_INT -> VALUE_INT[$NEGATIVE_INT] | POSITIVE_FLOAT -> VALUE_FLOAT[$POSITIVE_FLOAT] | NEGATIVE_FLOAT -> VALUE_FLOAT[$NEGATIVE_FLOAT] )
            int alt29=4;
            switch (input.LA(1))
            {
            case POSITIVE_INT:
                {
                alt29 = 1;
                }
                break;
            case NEGATIVE_INT:
                {
                alt29 = 2;
                }
                break;
            case POSITIVE_FLOAT:
                {
                alt29 = 3;
                }
                break;
            case NEGATIVE_FLOAT:
                {
                alt29 = 4;
                }
                break;
            default:
                {
                    if (state.backtracking>0) {state.failed=true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 29, 0, input, 1);
                    throw nvae;
                }
            }

            switch (alt29)
            {
            case 1:
                // POSITIVE_INT
                {
                POSITIVE_INT127=(IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_num4080); if (state.failed) return retval;
                if (state.backtracking == 0) stream_POSITIVE_INT.Add(POSITIVE_INT127);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_INT[$POSITIVE_INT]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_INT, POSITIVE_INT127));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // NEGATIVE_INT
                {
                NEGATIVE_INT128=(IToken)Match(input,NEGATIVE_INT,Follow._NEGATIVE_INT_in_num4100); if (state.failed) return retval;
                if (state.backtracking == 0) stream_NEGATIVE_INT.Add(NEGATIVE_INT128);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_INT[$NEGATIVE_INT]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_INT, NEGATIVE_INT128));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 3:
                // POSITIVE_FLOAT
                {
                POSITIVE_FLOAT129=(IToken)Match(input,POSITIVE_FLOAT,Follow._POSITIVE_FLOAT_in_num4120); if (state.failed) return retval;
                if (state.backtracking == 0) stream_POSITIVE_FLOAT.Add(POSITIVE_FLOAT129);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_FLOAT[$POSITIVE_FLOAT]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_FLOAT, POSITIVE_FLOAT129));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 4:
                // NEGATIVE_FLOAT
                {
                NEGATIVE_FLOAT130=(IToken)Match(input,NEGATIVE_FLOAT,Follow._NEGATIVE_FLOAT_in_num4138); if (state.failed) return retval;
                if (state.backtracking == 0) stream_NEGATIVE_FLOAT.Add(NEGATIVE_FLOAT130);

                {
                // AST REWRITE
                // elements:
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> VALUE_FLOAT[$NEGATIVE_FLOAT]
                {
                    adaptor.AddChild(root_0, adaptor.Create(VALUE_FLOAT, NEGATIVE_FLOAT130));
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "num"

    // $ANTLR start "args"
    // args : expr ( ',' ! expr )* ;
    [GrammarRule("args")]
    private AstParserRuleReturnScope<object, IToken> args()
    {
        // Reads one or more expressions separated by T__119 and returns them as a flat nil list
        // with the commas dropped, so the caller receives each argument as a separate child. An
        // empty argument list is not accepted, because the first expr is required.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken char_literal158 = default(IToken);
        AstParserRuleReturnScope<object, IToken> expr157 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> expr159 = default(AstParserRuleReturnScope<object, IToken>);

        try
        {
            // expr ( ',' ! expr )*
            {
            root_0 = adaptor.Nil();

            PushFollow(Follow._expr_in_args4588);
            expr157=expr();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) adaptor.AddChild(root_0, expr157.Tree);
            // ( ',' ! expr )*
            while (true)
            {
                int alt31=2;
                int LA31_1 = input.LA(1);

                // Unlike rule, one token is enough here: every T__119 is taken as a separator and
                // must be followed by another expression.
                if ((LA31_1==T__119))
                {
                    alt31 = 1;
                }

                switch ( alt31 )
                {
                case 1:
                    // ',' ! expr
                    {
                    char_literal158=(IToken)Match(input,T__119,Follow._119_in_args4591); if (state.failed) return retval;
                    PushFollow(Follow._expr_in_args4593);
                    expr159=expr();
                    PopFollow();
                    if (state.failed) return retval;
                    if (state.backtracking == 0) adaptor.AddChild(root_0, expr159.Tree);
                    }
                    break;

                default:
                    goto loop31;
                }
            }

            loop31:
                ;
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "args"

    // $ANTLR start "logicalExpression"
    // logicalExpression : booleanAndExpression ( ( OP_OR )=> OP_OR logicalExpression -> ^( OP_OR booleanAndExpression logicalExpression ) | -> booleanAndExpression ) ;
    [GrammarRule("logicalExpression")]
    private AstParserRuleReturnScope<object, IToken> logicalExpression()
    {
        // Parses an OP_AND-level operand and, if OP_OR follows, recurses on the rest, building an
        // OP_OR node with the two as children. Recursing on the right makes the tree right-nested:
        // a OP_OR b OP_OR c becomes OP_OR(a, OP_OR(b, c)). Without OP_OR it returns the operand's
        // tree unchanged.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken OP_OR161 = default(IToken);
        AstParserRuleReturnScope<object, IToken> booleanAndExpression160 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> logicalExpression162 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_OP_OR=new RewriteRuleTokenStream(adaptor,"token OP_OR");
        RewriteRuleSubtreeStream stream_logicalExpression=new RewriteRuleSubtreeStream(adaptor,"rule logicalExpression");
        RewriteRuleSubtreeStream stream_booleanAndExpression=new RewriteRuleSubtreeStream(adaptor,"rule booleanAndExpression");
        try
        {
            // booleanAndExpression ( ( OP_OR )=> OP_OR logicalExpression -> ^( OP_OR booleanAndExpression logicalExpression ) | -> booleanAndExpression )
            {
            PushFollow(Follow._booleanAndExpression_in_logicalExpression4622);
            booleanAndExpression160=booleanAndExpression();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_booleanAndExpression.Add(booleanAndExpression160.Tree);
            // ( ( OP_OR )=> OP_OR logicalExpression -> ^( OP_OR booleanAndExpression logicalExpression ) | -> booleanAndExpression )
            int alt32=2;
            int LA32_1 = input.LA(1);

            // The OP_OR branch is taken only if the syntactic predicate succeeds;
            // EvaluatePredicate runs the trial with the backtracking depth raised and then rewinds
            // the input, so the check itself consumes no tokens and builds no tree.
            if ((LA32_1==OP_OR) && (EvaluatePredicate(synpred1_MapCSS_fragment)))
            {
                alt32 = 1;
            }
            else if (((LA32_1>=T__118 && LA32_1<=T__119)))
            {
                alt32 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 32, 0, input, 1);
                throw nvae;
            }
            switch (alt32)
            {
            case 1:
                // ( OP_OR )=> OP_OR logicalExpression
                {
                OP_OR161=(IToken)Match(input,OP_OR,Follow._OP_OR_in_logicalExpression4646); if (state.failed) return retval;
                if (state.backtracking == 0) stream_OP_OR.Add(OP_OR161);

                PushFollow(Follow._logicalExpression_in_logicalExpression4648);
                logicalExpression162=logicalExpression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_logicalExpression.Add(logicalExpression162.Tree);

                {
                // AST REWRITE
                // elements: OP_OR, booleanAndExpression, logicalExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( OP_OR booleanAndExpression logicalExpression )
                {
                    // ^( OP_OR booleanAndExpression logicalExpression )
                    {
                    object root_1 = adaptor.Nil();
                    // NextNode makes the matched OP_OR token the root, so the node keeps that
                    // token's type and text.
                    root_1 = adaptor.BecomeRoot(stream_OP_OR.NextNode(), root_1);

                    adaptor.AddChild(root_1, stream_booleanAndExpression.NextTree());
                    adaptor.AddChild(root_1, stream_logicalExpression.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                {
                {
                // AST REWRITE
                // elements: booleanAndExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> booleanAndExpression
                {
                    // With no OP_OR the operand's tree is returned as is, so a single operand adds
                    // no extra node.
                    adaptor.AddChild(root_0, stream_booleanAndExpression.NextTree());
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "logicalExpression"

    // $ANTLR start "booleanAndExpression"
    // booleanAndExpression : equalityExpression ( ( OP_AND )=> OP_AND booleanAndExpression -> ^( OP_AND equalityExpression booleanAndExpression ) | -> equalityExpression ) ;
    [GrammarRule("booleanAndExpression")]
    private AstParserRuleReturnScope<object, IToken> booleanAndExpression()
    {
        // Has the same shape as logicalExpression one level down: equalityExpression operands
        // joined by OP_AND, right-nested, so OP_AND binds tighter than OP_OR. For a OP_OR b OP_AND
        // c, logicalExpression takes a, then this rule reads b OP_AND c, giving OP_OR(a, OP_AND(b,
        // c)).
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken OP_AND164 = default(IToken);
        AstParserRuleReturnScope<object, IToken> equalityExpression163 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> booleanAndExpression165 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_OP_AND=new RewriteRuleTokenStream(adaptor,"token OP_AND");
        RewriteRuleSubtreeStream stream_equalityExpression=new RewriteRuleSubtreeStream(adaptor,"rule equalityExpression");
        RewriteRuleSubtreeStream stream_booleanAndExpression=new RewriteRuleSubtreeStream(adaptor,"rule booleanAndExpression");
        try
        {
            // equalityExpression ( ( OP_AND )=> OP_AND booleanAndExpression -> ^( OP_AND equalityExpression booleanAndExpression ) | -> equalityExpression )
            {
            PushFollow(Follow._equalityExpression_in_booleanAndExpression4741);
            equalityExpression163=equalityExpression();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_equalityExpression.Add(equalityExpression163.Tree);
            // ( ( OP_AND )=> OP_AND booleanAndExpression -> ^( OP_AND equalityExpression booleanAndExpression ) | -> equalityExpression )
            int alt33=2;
            int LA33_1 = input.LA(1);

            if ((LA33_1==OP_AND) && (EvaluatePredicate(synpred2_MapCSS_fragment)))
            {
                alt33 = 1;
            }
            else if ((LA33_1==OP_OR||(LA33_1>=T__118 && LA33_1<=T__119)))
            {
                alt33 = 2;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 33, 0, input, 1);
                throw nvae;
            }
            switch (alt33)
            {
            case 1:
                // ( OP_AND )=> OP_AND booleanAndExpression
                {
                OP_AND164=(IToken)Match(input,OP_AND,Follow._OP_AND_in_booleanAndExpression4765); if (state.failed) return retval;
                if (state.backtracking == 0) stream_OP_AND.Add(OP_AND164);

                PushFollow(Follow._booleanAndExpression_in_booleanAndExpression4767);
                booleanAndExpression165=booleanAndExpression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_booleanAndExpression.Add(booleanAndExpression165.Tree);

                {
                // AST REWRITE
                // elements: OP_AND, equalityExpression, booleanAndExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( OP_AND equalityExpression booleanAndExpression )
                {
                    // ^( OP_AND equalityExpression booleanAndExpression )
                    {
                    object root_1 = adaptor.Nil();
                    // The matched OP_AND token becomes the root, keeping its own type and text.
                    root_1 = adaptor.BecomeRoot(stream_OP_AND.NextNode(), root_1);

                    adaptor.AddChild(root_1, stream_equalityExpression.NextTree());
                    adaptor.AddChild(root_1, stream_booleanAndExpression.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                {
                {
                // AST REWRITE
                // elements: equalityExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> equalityExpression
                {
                    adaptor.AddChild(root_0, stream_equalityExpression.NextTree());
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "booleanAndExpression"

    // $ANTLR start "equalityExpression"
    // equalityExpression : relationalExpression ( ( OP_EQ )=> OP_EQ relationalExpression -> ^( OP_EQ relationalExpression relationalExpression ) | ( OP_NEQ )=> OP_NEQ relationalExpression -> ^( OP_NEQ relationalExpression relationalExpression ) | -> relationalExpression ) ;
    [GrammarRule("equalityExpression")]
    private AstParserRuleReturnScope<object, IToken> equalityExpression()
    {
        // Reads a relationalExpression and at most one OP_EQ or OP_NEQ with a second
        // relationalExpression, building OP_EQ(left, right) or OP_NEQ(left, right). It does not
        // loop, so in a chain such as a OP_EQ b OP_EQ c the first comparison is built, then the
        // enclosing booleanAndExpression finds OP_EQ outside its follower set and reports no
        // viable alternative.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = default(object);

        IToken OP_EQ167 = default(IToken);
        IToken OP_NEQ169 = default(IToken);
        AstParserRuleReturnScope<object, IToken> relationalExpression166 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> relationalExpression168 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> relationalExpression170 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_OP_EQ=new RewriteRuleTokenStream(adaptor,"token OP_EQ");
        RewriteRuleTokenStream stream_OP_NEQ=new RewriteRuleTokenStream(adaptor,"token OP_NEQ");
        // Both operands go into this single stream in order, so the two NextTree calls in each
        // rewrite return the left operand and then the right.
        RewriteRuleSubtreeStream stream_relationalExpression=new RewriteRuleSubtreeStream(adaptor,"rule relationalExpression");
        try
        {
            // relationalExpression ( ( OP_EQ )=> OP_EQ relationalExpression -> ^( OP_EQ relationalExpression relationalExpression ) | ( OP_NEQ )=> OP_NEQ relationalExpression -> ^( OP_NEQ relationalExpression relationalExpression ) | -> relationalExpression )
            {
            PushFollow(Follow._relationalExpression_in_equalityExpression4871);
            relationalExpression166=relationalExpression();
            PopFollow();
            if (state.failed) return retval;
            if (state.backtracking == 0) stream_relationalExpression.Add(relationalExpression166.Tree);
            // ( ( OP_EQ )=> OP_EQ relationalExpression -> ^( OP_EQ relationalExpression relationalExpression ) | ( OP_NEQ )=> OP_NEQ relationalExpression -> ^( OP_NEQ relationalExpression relationalExpression ) | -> relationalExpression )
            int alt34=3;
            int LA34_1 = input.LA(1);

            // Each comparison branch is guarded by its own syntactic predicate, evaluated without
            // consuming tokens, before the operator is matched.
            if ((LA34_1==OP_EQ) && (EvaluatePredicate(synpred3_MapCSS_fragment)))
            {
                alt34 = 1;
            }
            else if ((LA34_1==OP_NEQ) && (EvaluatePredicate(synpred4_MapCSS_fragment)))
            {
                alt34 = 2;
            }
            else if ((LA34_1==OP_AND||LA34_1==OP_OR||(LA34_1>=T__118 && LA34_1<=T__119)))
            {
                alt34 = 3;
            }
            else
            {
                if (state.backtracking>0) {state.failed=true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 34, 0, input, 1);
                throw nvae;
            }
            switch (alt34)
            {
            case 1:
                // ( OP_EQ )=> OP_EQ relationalExpression
                {
                OP_EQ167=(IToken)Match(input,OP_EQ,Follow._OP_EQ_in_equalityExpression4895); if (state.failed) return retval;
                if (state.backtracking == 0) stream_OP_EQ.Add(OP_EQ167);

                PushFollow(Follow._relationalExpression_in_equalityExpression4898);
                relationalExpression168=relationalExpression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_relationalExpression.Add(relationalExpression168.Tree);

                {
                // AST REWRITE
                // elements: OP_EQ, relationalExpression, relationalExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( OP_EQ relationalExpression relationalExpression )
                {
                    // ^( OP_EQ relationalExpression relationalExpression )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(stream_OP_EQ.NextNode(), root_1);

                    // The first NextTree gives the left operand and the second the right; swapping
                    // the calls would reverse the comparison in the tree.
                    adaptor.AddChild(root_1, stream_relationalExpression.NextTree());
                    adaptor.AddChild(root_1, stream_relationalExpression.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 2:
                // ( OP_NEQ )=> OP_NEQ relationalExpression
                {
                OP_NEQ169=(IToken)Match(input,OP_NEQ,Follow._OP_NEQ_in_equalityExpression4929); if (state.failed) return retval;
                if (state.backtracking == 0) stream_OP_NEQ.Add(OP_NEQ169);

                PushFollow(Follow._relationalExpression_in_equalityExpression4931);
                relationalExpression170=relationalExpression();
                PopFollow();
                if (state.failed) return retval;
                if (state.backtracking == 0) stream_relationalExpression.Add(relationalExpression170.Tree);

                {
                // AST REWRITE
                // elements: OP_NEQ, relationalExpression, relationalExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> ^( OP_NEQ relationalExpression relationalExpression )
                {
                    // ^( OP_NEQ relationalExpression relationalExpression )
                    {
                    object root_1 = adaptor.Nil();
                    root_1 = adaptor.BecomeRoot(stream_OP_NEQ.NextNode(), root_1);

                    // Same ordering as the OP_EQ case: left operand first, right operand second.
                    adaptor.AddChild(root_1, stream_relationalExpression.NextTree());
                    adaptor.AddChild(root_1, stream_relationalExpression.NextTree());

                    adaptor.AddChild(root_0, root_1);
                    }
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            case 3:
                {
                {
                // AST REWRITE
                // elements: relationalExpression
                // rule labels: retval
                if (state.backtracking == 0) {
                retval.Tree = root_0;

                root_0 = adaptor.Nil();
                // -> relationalExpression
                {
                    // With no comparison operator the single relationalExpression tree is returned
                    // without a wrapper.
                    adaptor.AddChild(root_0, stream_relationalExpression.NextTree());
                }

                retval.Tree = root_0;
                }
                }
                }
                break;
            }
            }

            retval.Stop = input.LT(-1);

            if (state.backtracking == 0) {
            retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
            }
        }
        catch (RecognitionException re)
        {
            ReportError(re);
            Recover(input,re);
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        return retval;
    }
    // $ANTLR end "equalityExpression"
}
