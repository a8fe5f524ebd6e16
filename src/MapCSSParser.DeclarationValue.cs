/*
 * Parses the value part of one MapCSS declaration with ANTLR and returns its syntax tree. It first
 * chooses among five forms by peeking at token types without consuming them: one value, a bare
 * comma-separated run of two or more values, an eval call wrapping an expression, a list call with
 * values, and an empty list call. The chosen branch then consumes the tokens through Match and the
 * single_value and expr rules, and queues their subtrees in rewrite streams that are assembled
 * into VALUE_LIST or EVAL_CALL nodes. Trees are built only when state.backtracking is zero. A
 * RecognitionException raised inside is reported and recovered from, and the caller gets an error
 * node in its place.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class MapCSSParser : Parser {
    /// <summary>
    /// Returns a scope holding the start token, the stop token and the built tree. While
    /// backtracking, mismatches set state.failed and return early instead of throwing, so a
    /// speculative caller must check that flag rather than the tree.
    /// </summary>
    [GrammarRule("declaration_value")]
    private AstParserRuleReturnScope<object, IToken> declaration_value()  {
        // The scope is filled in step by step and returned on every path, including the early
        // returns taken on failure.
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        // Start is read before anything is consumed, so the tree's token span and any error node
        // begin at the first token of the value.
        retval.Start = input.LT(1);
        // root_0 holds the tree under construction. The lone-value branch sets it to a nil root;
        // the rewriting branches leave it null until their rewrite replaces it with a fresh nil
        // root.
        object root_0 = null;
        // These locals keep each matched punctuation or keyword token. The rewrites below build
        // nodes only from the single_value and expr streams, so commas, parentheses and the EVAL
        // and LIST keywords do not appear in the result tree.
        IToken char_literal2 = null;
        IToken char_literal4 = null;
        IToken EVAL6 = null;
        IToken char_literal7 = null;
        IToken char_literal9 = null;
        IToken LIST10 = null;
        IToken char_literal11 = null;
        IToken char_literal13 = null;
        IToken char_literal15 = null;
        IToken LIST16 = null;
        IToken char_literal17 = null;
        IToken char_literal18 = null;
        // Results of the nested rule calls. Each one's Tree is added either straight to root_0 or
        // to stream_single_value or stream_expr for the rewrite.
        AstParserRuleReturnScope<object, IToken> single_value1 = null;
        AstParserRuleReturnScope<object, IToken> single_value3 = null;
        AstParserRuleReturnScope<object, IToken> single_value5 = null;
        AstParserRuleReturnScope<object, IToken> expr8 = null;
        AstParserRuleReturnScope<object, IToken> single_value12 = null;
        AstParserRuleReturnScope<object, IToken> single_value14 = null;

        // Token streams collect matched tokens by type. Their names use raw token numbers; going
        // by the rule comments below, 117, 118 and 119 are the tokens written there as '(', ')'
        // and ','.
        RewriteRuleTokenStream stream_119 = new RewriteRuleTokenStream(adaptor, "token 119");
        RewriteRuleTokenStream stream_EVAL = new RewriteRuleTokenStream(adaptor, "token EVAL");
        RewriteRuleTokenStream stream_117 = new RewriteRuleTokenStream(adaptor, "token 117");
        RewriteRuleTokenStream stream_118 = new RewriteRuleTokenStream(adaptor, "token 118");
        RewriteRuleTokenStream stream_LIST = new RewriteRuleTokenStream(adaptor, "token LIST");
        // Subtree streams queue nested rule results in the order they were parsed, and that order
        // becomes the child order of the rewritten node.
        RewriteRuleSubtreeStream stream_single_value = new RewriteRuleSubtreeStream(adaptor, "rule single_value");
        RewriteRuleSubtreeStream stream_expr = new RewriteRuleSubtreeStream(adaptor, "rule expr");
        // Every RecognitionException from the decision, from Match or from the nested rules lands
        // in the catch at the end of this method.
        try {
            // alt28 picks the branch of the second switch: 1 lone value, 2 bare comma run, 3 eval,
            // 4 list with values, 5 empty list. Every path through the decision below either
            // assigns it or leaves the method, so this starting value never reaches the branch
            // switch.
            int alt28 = 5;
            // The decision reads token types with LA and consumes nothing, so the chosen branch
            // re-reads the same tokens from the start. For a plain value token, the token after it
            // decides: RBRACE or SEMICOLON means a lone value, and T__119 means the first item of
            // a comma run. For example, 2 ; is POSITIVE_INT then SEMICOLON and picks 1, while 5 ,
            // 3 ; is POSITIVE_INT then T__119 and picks 2.
            switch (input.LA(1)) {
            case POSITIVE_INT:
                {
                // Only the second token is inspected here. What follows a comma is checked later,
                // when the branch itself runs.
                int LA28_1 = input.LA(2);
                if ( (LA28_1 == RBRACE || LA28_1 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_1 == T__119) ) {
                    // Any second token other than RBRACE, SEMICOLON or T__119 is a syntax error,
                    // for instance a value followed directly by another value.
                    alt28 = 2;
                }
                else {
                    // While backtracking, a mismatch only sets state.failed and returns, so an
                    // enclosing speculative parse can try another path. Outside backtracking it
                    // throws, and the catch at the end of this method turns the failure into an
                    // error node.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    // The arguments give decision 28 and the state where lookahead broke off. The
                    // last argument equals the depth that was checked, here the second token.
                    NoViableAltException nvae_d28s1 =
                        new NoViableAltException("", 28, 1, input, 2);
                    throw nvae_d28s1;
                }
                }
                break;
            // Every plain value kind from here down to CSS_IDENT repeats the same second-token
            // test as POSITIVE_INT; each differs only in its state number.
            case NEGATIVE_INT:
                {
                int LA28_2 = input.LA(2);
                if ( (LA28_2 == RBRACE || LA28_2 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_2 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s2 =
                        new NoViableAltException("", 28, 2, input, 2);
                    throw nvae_d28s2;
                }
                }
                break;
            case POSITIVE_FLOAT:
                {
                int LA28_3 = input.LA(2);
                if ( (LA28_3 == RBRACE || LA28_3 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_3 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s3 =
                        new NoViableAltException("", 28, 3, input, 2);
                    throw nvae_d28s3;
                }
                }
                break;
            case NEGATIVE_FLOAT:
                {
                int LA28_4 = input.LA(2);
                if ( (LA28_4 == RBRACE || LA28_4 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_4 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s4 =
                        new NoViableAltException("", 28, 4, input, 2);
                    throw nvae_d28s4;
                }
                }
                break;
            case INCREMENT:
                {
                int LA28_5 = input.LA(2);
                if ( (LA28_5 == RBRACE || LA28_5 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_5 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s5 =
                        new NoViableAltException("", 28, 5, input, 2);
                    throw nvae_d28s5;
                }
                }
                break;
            case POINTS:
                {
                int LA28_6 = input.LA(2);
                if ( (LA28_6 == RBRACE || LA28_6 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_6 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s6 =
                        new NoViableAltException("", 28, 6, input, 2);
                    throw nvae_d28s6;
                }
                }
                break;
            case PIXELS:
                {
                int LA28_7 = input.LA(2);
                if ( (LA28_7 == RBRACE || LA28_7 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_7 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s7 =
                        new NoViableAltException("", 28, 7, input, 2);
                    throw nvae_d28s7;
                }
                }
                break;
            case PERCENTAGE:
                {
                int LA28_8 = input.LA(2);
                if ( (LA28_8 == RBRACE || LA28_8 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_8 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s8 =
                        new NoViableAltException("", 28, 8, input, 2);
                    throw nvae_d28s8;
                }
                }
                break;
            case URL:
                {
                int LA28_9 = input.LA(2);
                if ( (LA28_9 == RBRACE || LA28_9 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_9 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s9 =
                        new NoViableAltException("", 28, 9, input, 2);
                    throw nvae_d28s9;
                }
                }
                break;
            // An RGB value spans eight tokens, so telling a lone value from a comma run means
            // looking at the ninth. The nested checks require the shape RGB T__117 int T__119 int
            // T__119 int T__118, with each component a POSITIVE_INT. A negative or fractional
            // component therefore fails here, before single_value is ever called.
            case RGB:
                {
                int LA28_10 = input.LA(2);
                if ( (LA28_10 == T__117) ) {
                    int LA28_22 = input.LA(3);
                    // Each level checks one more token position and throws from its own else
                    // branch. The state numbers grow with depth, so a reported state shows how far
                    // into the shape the input matched.
                    if ( (LA28_22 == POSITIVE_INT) ) {
                        int LA28_25 = input.LA(4);
                        if ( (LA28_25 == T__119) ) {
                            int LA28_28 = input.LA(5);
                            if ( (LA28_28 == POSITIVE_INT) ) {
                                int LA28_30 = input.LA(6);
                                if ( (LA28_30 == T__119) ) {
                                    int LA28_32 = input.LA(7);
                                    if ( (LA28_32 == POSITIVE_INT) ) {
                                        int LA28_34 = input.LA(8);
                                        // T__118 at position 8 closes the three components. For
                                        // RGB ( 10 , 20 , 30 ) ; this holds, and LA(9) is
                                        // SEMICOLON.
                                        if ( (LA28_34 == T__118) ) {
                                            int LA28_36 = input.LA(9);
                                            // Only here, past the closing token, is the choice
                                            // made between a lone RGB value and the first item of
                                            // a comma run.
                                            if ( (LA28_36 == RBRACE || LA28_36 == SEMICOLON) ) {
                                                alt28 = 1;
                                            }
                                            else if ( (LA28_36 == T__119) ) {
                                                alt28 = 2;
                                            }
                                            else {
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                NoViableAltException nvae_d28s36 =
                                                    new NoViableAltException("", 28, 36, input, 9);
                                                throw nvae_d28s36;
                                            }
                                        }
                                        else {
                                            if (state.backtracking > 0) {state.failed = true; return retval;}
                                            NoViableAltException nvae_d28s34 =
                                                new NoViableAltException("", 28, 34, input, 8);
                                            throw nvae_d28s34;
                                        }
                                    }
                                    else {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae_d28s32 =
                                            new NoViableAltException("", 28, 32, input, 7);
                                        throw nvae_d28s32;
                                    }
                                }
                                else {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae_d28s30 =
                                        new NoViableAltException("", 28, 30, input, 6);
                                    throw nvae_d28s30;
                                }
                            }
                            else {
                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                NoViableAltException nvae_d28s28 =
                                    new NoViableAltException("", 28, 28, input, 5);
                                throw nvae_d28s28;
                            }
                        }
                        else {
                            if (state.backtracking > 0) {state.failed = true; return retval;}
                            NoViableAltException nvae_d28s25 =
                                new NoViableAltException("", 28, 25, input, 4);
                            throw nvae_d28s25;
                        }
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return retval;}
                        NoViableAltException nvae_d28s22 =
                            new NoViableAltException("", 28, 22, input, 3);
                        throw nvae_d28s22;
                    }
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s10 =
                        new NoViableAltException("", 28, 10, input, 2);
                    throw nvae_d28s10;
                }
                }
                break;
            // An RGBA value has a fourth component and spans ten tokens, so the decision reaches
            // LA(11). The first three components must be POSITIVE_INT, while the fourth may be a
            // positive or negative int or float, which is what the switch on LA(9) admits.
            case RGBA:
                {
                int LA28_11 = input.LA(2);
                if ( (LA28_11 == T__117) ) {
                    int LA28_23 = input.LA(3);
                    if ( (LA28_23 == POSITIVE_INT) ) {
                        int LA28_26 = input.LA(4);
                        if ( (LA28_26 == T__119) ) {
                            int LA28_29 = input.LA(5);
                            if ( (LA28_29 == POSITIVE_INT) ) {
                                int LA28_31 = input.LA(6);
                                if ( (LA28_31 == T__119) ) {
                                    int LA28_33 = input.LA(7);
                                    if ( (LA28_33 == POSITIVE_INT) ) {
                                        int LA28_35 = input.LA(8);
                                        // A T__119 at position 8 leads to the fourth component.
                                        // T__118 there, as in an RGB-shaped body, is rejected with
                                        // state 35.
                                        if ( (LA28_35 == T__119) ) {
                                            // Each of the four accepted kinds for the fourth
                                            // component then needs T__118 at position 10. All four
                                            // share state 42 for the final test at position 11, so
                                            // the cases differ only in the token type they accept.
                                            switch ( input.LA(9) ) {
                                            case POSITIVE_INT:
                                                {
                                                int LA28_38 = input.LA(10);
                                                if ( (LA28_38 == T__118) ) {
                                                    // For RGBA ( 255 , 0 , 0 , 0.5 ) , the fourth
                                                    // component is POSITIVE_FLOAT, position 10 is T__118
                                                    // and position 11 is T__119, so alt28 becomes 2.
                                                    int LA28_42 = input.LA(11);
                                                    if ( (LA28_42 == RBRACE || LA28_42 == SEMICOLON) ) {
                                                        alt28 = 1;
                                                    }
                                                    else if ( (LA28_42 == T__119) ) {
                                                        alt28 = 2;
                                                    }
                                                    else {
                                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                                        NoViableAltException nvae_d28s42 =
                                                            new NoViableAltException("", 28, 42, input, 11);
                                                        throw nvae_d28s42;
                                                    }
                                                }
                                                else {
                                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                                    NoViableAltException nvae_d28s38 =
                                                        new NoViableAltException("", 28, 38, input, 10);
                                                    throw nvae_d28s38;
                                                }
                                                }
                                                break;
                                            case NEGATIVE_INT:
                                                {
                                                int LA28_39 = input.LA(10);
                                                if ( (LA28_39 == T__118) ) {
                                                    int LA28_42 = input.LA(11);
                                                    if ( (LA28_42 == RBRACE || LA28_42 == SEMICOLON) ) {
                                                        alt28 = 1;
                                                    }
                                                    else if ( (LA28_42 == T__119) ) {
                                                        alt28 = 2;
                                                    }
                                                    else {
                                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                                        NoViableAltException nvae_d28s42 =
                                                            new NoViableAltException("", 28, 42, input, 11);
                                                        throw nvae_d28s42;
                                                    }
                                                }
                                                else {
                                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                                    NoViableAltException nvae_d28s39 =
                                                        new NoViableAltException("", 28, 39, input, 10);
                                                    throw nvae_d28s39;
                                                }
                                                }
                                                break;
                                            case POSITIVE_FLOAT:
                                                {
                                                int LA28_40 = input.LA(10);
                                                if ( (LA28_40 == T__118) ) {
                                                    int LA28_42 = input.LA(11);
                                                    if ( (LA28_42 == RBRACE || LA28_42 == SEMICOLON) ) {
                                                        alt28 = 1;
                                                    }
                                                    else if ( (LA28_42 == T__119) ) {
                                                        alt28 = 2;
                                                    }
                                                    else {
                                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                                        NoViableAltException nvae_d28s42 =
                                                            new NoViableAltException("", 28, 42, input, 11);
                                                        throw nvae_d28s42;
                                                    }
                                                }
                                                else {
                                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                                    NoViableAltException nvae_d28s40 =
                                                        new NoViableAltException("", 28, 40, input, 10);
                                                    throw nvae_d28s40;
                                                }
                                                }
                                                break;
                                            case NEGATIVE_FLOAT:
                                                {
                                                int LA28_41 = input.LA(10);
                                                if ( (LA28_41 == T__118) ) {
                                                    int LA28_42 = input.LA(11);
                                                    if ( (LA28_42 == RBRACE || LA28_42 == SEMICOLON) ) {
                                                        alt28 = 1;
                                                    }
                                                    else if ( (LA28_42 == T__119) ) {
                                                        alt28 = 2;
                                                    }
                                                    else {
                                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                                        NoViableAltException nvae_d28s42 =
                                                            new NoViableAltException("", 28, 42, input, 11);
                                                        throw nvae_d28s42;
                                                    }
                                                }
                                                else {
                                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                                    NoViableAltException nvae_d28s41 =
                                                        new NoViableAltException("", 28, 41, input, 10);
                                                    throw nvae_d28s41;
                                                }
                                                }
                                                break;
                                            default:
                                                // Any other token in the fourth slot, such as a
                                                // string, is rejected with state 37 at depth 9.
                                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                                NoViableAltException nvae_d28s37 =
                                                    new NoViableAltException("", 28, 37, input, 9);
                                                throw nvae_d28s37;
                                            }
                                        }
                                        else {
                                            if (state.backtracking > 0) {state.failed = true; return retval;}
                                            NoViableAltException nvae_d28s35 =
                                                new NoViableAltException("", 28, 35, input, 8);
                                            throw nvae_d28s35;
                                        }
                                    }
                                    else {
                                        if (state.backtracking > 0) {state.failed = true; return retval;}
                                        NoViableAltException nvae_d28s33 =
                                            new NoViableAltException("", 28, 33, input, 7);
                                        throw nvae_d28s33;
                                    }
                                }
                                else {
                                    if (state.backtracking > 0) {state.failed = true; return retval;}
                                    NoViableAltException nvae_d28s31 =
                                        new NoViableAltException("", 28, 31, input, 6);
                                    throw nvae_d28s31;
                                }
                            }
                            else {
                                if (state.backtracking > 0) {state.failed = true; return retval;}
                                NoViableAltException nvae_d28s29 =
                                    new NoViableAltException("", 28, 29, input, 5);
                                throw nvae_d28s29;
                            }
                        }
                        else {
                            if (state.backtracking > 0) {state.failed = true; return retval;}
                            NoViableAltException nvae_d28s26 =
                                new NoViableAltException("", 28, 26, input, 4);
                            throw nvae_d28s26;
                        }
                    }
                    else {
                        if (state.backtracking > 0) {state.failed = true; return retval;}
                        NoViableAltException nvae_d28s23 =
                            new NoViableAltException("", 28, 23, input, 3);
                        throw nvae_d28s23;
                    }
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s11 =
                        new NoViableAltException("", 28, 11, input, 2);
                    throw nvae_d28s11;
                }
                }
                break;
            case HEXCOLOR:
                {
                int LA28_12 = input.LA(2);
                if ( (LA28_12 == RBRACE || LA28_12 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_12 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s12 =
                        new NoViableAltException("", 28, 12, input, 2);
                    throw nvae_d28s12;
                }
                }
                break;
            case DQUOTED_STRING:
                {
                int LA28_13 = input.LA(2);
                if ( (LA28_13 == RBRACE || LA28_13 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_13 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s13 =
                        new NoViableAltException("", 28, 13, input, 2);
                    throw nvae_d28s13;
                }
                }
                break;
            case SQUOTED_STRING:
                {
                int LA28_14 = input.LA(2);
                if ( (LA28_14 == RBRACE || LA28_14 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_14 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s14 =
                        new NoViableAltException("", 28, 14, input, 2);
                    throw nvae_d28s14;
                }
                }
                break;
            case OSM_TAG:
                {
                int LA28_15 = input.LA(2);
                if ( (LA28_15 == RBRACE || LA28_15 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_15 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s15 =
                        new NoViableAltException("", 28, 15, input, 2);
                    throw nvae_d28s15;
                }
                }
                break;
            case CSS_IDENT:
                {
                int LA28_16 = input.LA(2);
                if ( (LA28_16 == RBRACE || LA28_16 == SEMICOLON) ) {
                    alt28 = 1;
                }
                else if ( (LA28_16 == T__119) ) {
                    alt28 = 2;
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s16 =
                        new NoViableAltException("", 28, 16, input, 2);
                    throw nvae_d28s16;
                }
                }
                break;
            // EVAL is chosen on its first token alone, because no other form starts with it.
            // Errors inside the parentheses surface later from Match or expr, not from this
            // decision.
            case EVAL:
                {
                alt28 = 3;
                }
                break;
            // A LIST token can start either a list with values or an empty list, and only the
            // third token tells them apart.
            case LIST:
                {
                int LA28_17 = input.LA(2);
                if ( (LA28_17 == T__117) ) {
                    int LA28_24 = input.LA(3);
                    // T__118 right after T__117 means nothing is inside. For example, LIST ( )
                    // picks 5, while LIST ( 1 , 2 ) has POSITIVE_INT third and picks 4.
                    if ( (LA28_24 == T__118) ) {
                        alt28 = 5;
                    }
                    else if ( (LA28_24 == CSS_IDENT || LA28_24 == DQUOTED_STRING || LA28_24 == HEXCOLOR || LA28_24 == INCREMENT || (LA28_24 >= NEGATIVE_FLOAT && LA28_24 <= NEGATIVE_INT) || LA28_24 == OSM_TAG || (LA28_24 >= PERCENTAGE && LA28_24 <= POSITIVE_INT) || (LA28_24 >= RGB && LA28_24 <= RGBA) || LA28_24 == SQUOTED_STRING || LA28_24 == URL) ) {
                        // The third token must be one of the listed value-starting types. The
                        // range tests rely on the numeric order of the token constants and accept
                        // every type whose value lies between each pair of bounds.
                        alt28 = 4;
                    }
                    else {
                        // LIST followed by T__117 and then a token that neither starts a value nor
                        // closes the list fails at depth 3.
                        if (state.backtracking > 0) {state.failed = true; return retval;}
                        NoViableAltException nvae_d28s24 =
                            new NoViableAltException("", 28, 24, input, 3);
                        throw nvae_d28s24;
                    }
                }
                else {
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae_d28s17 =
                        new NoViableAltException("", 28, 17, input, 2);
                    throw nvae_d28s17;
                }
                }
                break;
            default:
                // A first token that starts none of the five forms, for example RBRACE or
                // SEMICOLON where a value was expected, fails the whole decision at depth 1.
                if (state.backtracking > 0) {state.failed = true; return retval;}
                NoViableAltException nvae_d28s0 =
                    new NoViableAltException("", 28, 0, input, 1);
                throw nvae_d28s0;
            }

            // The branches consume the tokens the decision peeked at. Each Match or nested rule
            // call is followed by a state.failed check, so a failure while backtracking unwinds at
            // once without building anything.
            switch (alt28) {
            case 1 :
                // single_value
                {
                    // A lone value gets no rewrite. Its tree is added under a nil root, which
                    // RulePostProcessing at the end collapses, so the value's own tree is returned
                    // rather than a VALUE_LIST wrapping it.
                    root_0 = adaptor.Nil();

                    // PushFollow records what may follow this call so that recovery inside
                    // single_value knows where this rule can resume. PopFollow runs before the
                    // failure check, so the follow stack stays balanced even when the call fails.
                    PushFollow(Follow._single_value_in_declaration_value3971);
                    single_value1 = single_value();
                    PopFollow();
                    if (state.failed) return retval;
                    // The child is attached only when not backtracking, because speculative runs
                    // build no trees.
                    if ( state.backtracking == 0 ) adaptor.AddChild(root_0, single_value1.Tree);
                }
                break;
            case 2 :
                // single_value ',' single_value ( ',' single_value )*
                {
                    // At least two values are required here, one before and one after the first
                    // comma, so a single bare value never becomes a VALUE_LIST. The decision has
                    // already made sure a T__119 follows the first value.
                    PushFollow(Follow._single_value_in_declaration_value3976);
                    single_value1 = single_value();
                    PopFollow();
                    if (state.failed) return retval;
                    // Values go into stream_single_value rather than under root_0, because the
                    // rewrite below regroups them under a new VALUE_LIST node.
                    if ( state.backtracking == 0 ) stream_single_value.Add(single_value1.Tree);

                    // Match consumes the comma and checks its type. On a mismatch it throws, or
                    // sets state.failed while backtracking, which the check on the same line picks
                    // up.
                    char_literal2 = (IToken)Match(input, T__119, Follow._119_in_declaration_value3979); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_119.Add(char_literal2);

                    PushFollow(Follow._single_value_in_declaration_value3981);
                    single_value3 = single_value();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_single_value.Add(single_value3.Tree);

                    // This loop is greedy: it takes another comma and value for as long as the
                    // next token is T__119. For 5 , 3 , 2 ; the first two values are read above,
                    // the loop runs once, and three trees end up in the stream.
                    while ( input.LA(1) == T__119 ) {
                        char_literal4 = (IToken)Match(input, T__119, Follow._119_in_declaration_value3984); if (state.failed) return retval;
                        if ( state.backtracking == 0 ) stream_119.Add(char_literal4);

                        PushFollow(Follow._single_value_in_declaration_value3986);
                        single_value5 = single_value();
                        PopFollow();
                        if (state.failed) return retval;
                        if ( state.backtracking == 0 ) stream_single_value.Add(single_value5.Tree);
                    }

                    // AST REWRITE: -> ^( VALUE_LIST ( single_value )+ )
                    if ( state.backtracking == 0 ) {
                        retval.Tree = root_0;

                        // The rewrite starts a fresh nil root to hold the new VALUE_LIST node in
                        // place of anything built so far.
                        root_0 = adaptor.Nil();
                        {
                            object root_1 = adaptor.Nil();
                            // BecomeRoot makes the newly created VALUE_LIST node the parent of the
                            // empty nil root_1, which gives a childless VALUE_LIST ready to be
                            // filled.
                            root_1 = adaptor.BecomeRoot(adaptor.Create(VALUE_LIST, "VALUE_LIST"), root_1);

                            // Drains every queued value tree in parse order, so 5 , 3 , 2 yields a
                            // VALUE_LIST whose children are 5, 3 and 2.
                            while ( stream_single_value.HasNext ) {
                                adaptor.AddChild(root_1, stream_single_value.NextTree());
                            }
                            // Reset rewinds the stream's read position. Every element has already
                            // been taken by the loop, so the built tree is unaffected.
                            stream_single_value.Reset();

                            // The VALUE_LIST becomes the only child of root_0, which
                            // RulePostProcessing later collapses so VALUE_LIST is the returned
                            // root.
                            adaptor.AddChild(root_0, root_1);
                        }

                        retval.Tree = root_0;
                    }
                }
                break;
            case 3 :
                // EVAL '(' expr ')'
                {
                    // EVAL must be followed by T__117, an expr and T__118 in that order. Any
                    // mismatch throws from Match or expr, or sets state.failed while backtracking.
                    EVAL6 = (IToken)Match(input, EVAL, Follow._EVAL_in_declaration_value4002); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_EVAL.Add(EVAL6);

                    char_literal7 = (IToken)Match(input, T__117, Follow._117_in_declaration_value4005); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_117.Add(char_literal7);

                    // The whole expression between the parentheses is left to expr. Its tree is
                    // queued for the rewrite rather than attached directly.
                    PushFollow(Follow._expr_in_declaration_value4007);
                    expr8 = expr();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_expr.Add(expr8.Tree);

                    // The closing T__118 is matched after expr returns, so expr must stop before
                    // it.
                    char_literal9 = (IToken)Match(input, T__118, Follow._118_in_declaration_value4009); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_118.Add(char_literal9);

                    // AST REWRITE: -> ^( EVAL_CALL expr )
                    if ( state.backtracking == 0 ) {
                        retval.Tree = root_0;

                        root_0 = adaptor.Nil();
                        {
                            object root_1 = adaptor.Nil();
                            // The expr tree becomes the single child of a new EVAL_CALL node, and
                            // the parentheses are dropped.
                            root_1 = adaptor.BecomeRoot(adaptor.Create(EVAL_CALL, "EVAL_CALL"), root_1);

                            // NextTree takes the one expr tree queued above; exactly one is added
                            // on this path.
                            adaptor.AddChild(root_1, stream_expr.NextTree());

                            adaptor.AddChild(root_0, root_1);
                        }

                        retval.Tree = root_0;
                    }
                }
                break;
            case 4 :
                // LIST '(' single_value ( ',' single_value )* ')'
                {
                    // This uses the same value loop as the bare comma form, but bounded by the
                    // parentheses and needing only one value, so LIST ( 7 ) gives a VALUE_LIST
                    // with one child.
                    LIST10 = (IToken)Match(input, LIST, Follow._LIST_in_declaration_value4024); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_LIST.Add(LIST10);

                    char_literal11 = (IToken)Match(input, T__117, Follow._117_in_declaration_value4027); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_117.Add(char_literal11);

                    PushFollow(Follow._single_value_in_declaration_value4029);
                    single_value12 = single_value();
                    PopFollow();
                    if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_single_value.Add(single_value12.Tree);

                    // Comma-value pairs are read while T__119 comes next. A trailing comma before
                    // the closing token makes the loop call single_value on T__118, which fails
                    // there.
                    while ( input.LA(1) == T__119 ) {
                        char_literal13 = (IToken)Match(input, T__119, Follow._119_in_declaration_value4032); if (state.failed) return retval;
                        if ( state.backtracking == 0 ) stream_119.Add(char_literal13);

                        PushFollow(Follow._single_value_in_declaration_value4034);
                        single_value14 = single_value();
                        PopFollow();
                        if (state.failed) return retval;
                        if ( state.backtracking == 0 ) stream_single_value.Add(single_value14.Tree);
                    }

                    // The closing T__118 has to follow the last value. Anything else left inside
                    // the parentheses fails at this Match.
                    char_literal15 = (IToken)Match(input, T__118, Follow._118_in_declaration_value4038); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_118.Add(char_literal15);

                    // AST REWRITE: -> ^( VALUE_LIST ( single_value )+ )
                    if ( state.backtracking == 0 ) {
                        retval.Tree = root_0;

                        root_0 = adaptor.Nil();
                        {
                            object root_1 = adaptor.Nil();
                            // This builds the same VALUE_LIST shape as the bare comma form, so
                            // later stages see LIST ( 5 , 3 ) and 5 , 3 as the same tree.
                            root_1 = adaptor.BecomeRoot(adaptor.Create(VALUE_LIST, "VALUE_LIST"), root_1);

                            while ( stream_single_value.HasNext ) {
                                adaptor.AddChild(root_1, stream_single_value.NextTree());
                            }
                            stream_single_value.Reset();

                            adaptor.AddChild(root_0, root_1);
                        }

                        retval.Tree = root_0;
                    }
                }
                break;
            case 5 :
                // LIST '(' ')'
                {
                    // The empty form matches LIST and both parentheses with nothing between them;
                    // the decision has already checked all three tokens.
                    LIST16 = (IToken)Match(input, LIST, Follow._LIST_in_declaration_value4054); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_LIST.Add(LIST16);

                    char_literal17 = (IToken)Match(input, T__117, Follow._117_in_declaration_value4057); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_117.Add(char_literal17);

                    char_literal18 = (IToken)Match(input, T__118, Follow._118_in_declaration_value4059); if (state.failed) return retval;
                    if ( state.backtracking == 0 ) stream_118.Add(char_literal18);

                    // AST REWRITE: -> ^( VALUE_LIST )
                    if ( state.backtracking == 0 ) {
                        retval.Tree = root_0;

                        root_0 = adaptor.Nil();
                        {
                            object root_1 = adaptor.Nil();
                            // VALUE_LIST is created with no children, which is how an empty list
                            // is represented in the tree.
                            root_1 = adaptor.BecomeRoot(adaptor.Create(VALUE_LIST, "VALUE_LIST"), root_1);

                            adaptor.AddChild(root_0, root_1);
                        }

                        retval.Tree = root_0;
                    }
                }
                break;
            }
            // Stop is the last token consumed, read after the branch finishes, so the span covers
            // the whole value, including any closing T__118.
            retval.Stop = input.LT(-1);

            // Outside backtracking, RulePostProcessing simplifies the nil root, and the resulting
            // tree is stamped with the Start to Stop token span.
            if ( state.backtracking == 0 )
            {	retval.Tree = adaptor.RulePostProcessing(root_0);
                adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        catch (RecognitionException re) 
        {
            // Decision failures throw only when not backtracking. The error is reported first, and
            // then Recover skips input using the follow sets pushed by enclosing rules.
            ReportError(re);
            Recover(input,re);
            // The returned tree is an error node covering Start through the last consumed token,
            // so the caller gets a node to continue with instead of an exception.
            retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);
        }
        // After an early backtracking return, only Start is set; Tree and Stop are left unset, and
        // state.failed tells the caller so.
        return retval;
    }
}
