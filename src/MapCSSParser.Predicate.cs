/*
 * Implements the `lhs` and `predicate` rules of an ANTLR 3 recursive-descent parser. Each rule
 * looks ahead one or two tokens to pick an alternative, consumes the matching tokens or sub-rules,
 * and then rewrites what it matched into an AST through the shared `adaptor`. All of them share
 * the token stream `input`, the parser `state` (backtracking depth and failed flag) and the follow
 * stack that PushFollow/PopFollow keep balanced around each sub-rule call. When backtracking, a
 * mismatch sets `state.failed` and returns without building a tree. Otherwise a
 * `RecognitionException` is reported, recovered from, and replaced by an error node, so callers
 * always get some tree back.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class MapCSSParser : Parser
{
    /// <summary>
    /// Accepts one of three token shapes. A quoted string is delegated to `quoted`, whose tree is
    /// returned as is. A bare CSS_IDENT or OSM_TAG becomes a single VALUE_KEYWORD node that keeps
    /// the matched token's text and position.
    /// </summary>
    [GrammarRule("lhs")]
    private AstParserRuleReturnScope<object, IToken> lhs()
    {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        // Start is captured before anything is consumed, so both SetTokenBoundaries and the error
        // node cover the rule's span from its first token.
        retval.Start = input.LT(1);

        // root_0 stays null until an alternative builds a tree. Each alternative starts it from
        // adaptor.Nil(), a list root whose children are the rule's output.
        object root_0 = null;

        IToken CSS_IDENT1 = null;
        IToken OSM_TAG2 = null;
        AstParserRuleReturnScope<object, IToken> quoted3 = default(AstParserRuleReturnScope<object, IToken>);

        RewriteRuleTokenStream stream_CSS_IDENT = new RewriteRuleTokenStream(adaptor,"token CSS_IDENT");
        RewriteRuleTokenStream stream_OSM_TAG = new RewriteRuleTokenStream(adaptor,"token OSM_TAG");
        try 
    	{
            // One token of lookahead is enough here because the three start-token sets don't
            // overlap. Every path either overwrites alt1 or leaves the method, so its initial
            // value is never used to choose.
            int alt1 = 3;
            switch ( input.LA(1) ) 
            {
            case DQUOTED_STRING:
            case SQUOTED_STRING:
            	{
                alt1 = 1;
                }
                break;
            case CSS_IDENT:
            	{
                alt1 = 2;
                }
                break;
            case OSM_TAG:
            	{
                alt1 = 3;
                }
                break;
            	default:
            	    // While backtracking, a mismatch is signalled only through state.failed so the
            	    // caller's speculative attempt can fail cheaply. The returned retval then has
            	    // no tree.
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    // Thrown only when not backtracking. The catch block at the end of the method
            	    // handles it, so it never escapes lhs.
            	    NoViableAltException nvae_d1s0 =
            	        new NoViableAltException("", 14, 0, input, 1);

            	    throw nvae_d1s0;
            }

            switch (alt1) 
            {
                case 1 :
                    {
                    // The quoted branch has no rewrite. Its subtree is appended to the nil root,
                    // and post-processing later unwraps that single child.
                    root_0 = adaptor.Nil();

                    	PushFollow(Follow._quoted_in_lhs3182);
                    	quoted3 = quoted();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// Trees are built only outside backtracking. During a speculative parse,
                    	// quoted3.Tree is not added.
                    	if ( state.backtracking == 0 ) adaptor.AddChild(root_0, quoted3.Tree);

                    }
                    break;
                case 2 :
                    {
                    	// Match consumes a CSS_IDENT and returns it. On a different token it sets
                    	// state.failed while backtracking, and otherwise goes through the
                    	// library's mismatch recovery, which can throw into the catch below.
                    	CSS_IDENT1=(IToken)Match(input,CSS_IDENT,Follow._CSS_IDENT_in_lhs3190); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_CSS_IDENT.Add(CSS_IDENT1);


                    	// AST REWRITE
                    	// elements:          CSS_IDENT
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // Create(type, token) gives the node type VALUE_KEYWORD but reuses the
                    	    // identifier token. For input tokens CSS_IDENT("width"), the result is
                    	    // one VALUE_KEYWORD node with text "width".
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_KEYWORD, CSS_IDENT1));
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 3 :
                    {
                    	OSM_TAG2=(IToken)Match(input,OSM_TAG,Follow._OSM_TAG_in_lhs3206); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_OSM_TAG.Add(OSM_TAG2);


                    	// AST REWRITE
                    	// elements:          OSM_TAG
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // Same rewrite as the CSS_IDENT branch. An OSM_TAG token is retyped as
                    	    // VALUE_KEYWORD and keeps its own text.
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_KEYWORD, OSM_TAG2));
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
            
            }
            // LT(-1) is the last consumed token, so Start..Stop spans exactly the tokens this rule
            // matched.
            retval.Stop = input.LT(-1);

            	if (state.backtracking == 0)
            	{
    		// RulePostProcessing unwraps a nil root that has a single child. As a result, lhs
    		// hands back the VALUE_KEYWORD node or quoted's tree itself rather than a one-element
    		// list.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
    	    }
        }

            catch (RecognitionException e) {
            	// ReportError emits the message, and Recover skips tokens until one that can
            	// follow this rule according to the follow stack.
            	ReportError(e);
            	Recover(input,e);
        	// The error node stands in for the rule's tree and spans from the rule's first token
        	// to the last token consumed before or during recovery.
        	retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);     }

        return retval;
    }

    /// <summary>
    /// Picks one of nine alternatives with up to two tokens of lookahead and rewrites each into a
    /// flat list whose first element is an operator node, followed by its operands. The shapes are:
    /// ident/tag or quoted alone before RBRACKET gives OP_EXIST; primitive, operator, primitive
    /// gives the operator followed by both sides; ident OP_MATCH rhs_match gives OP_MATCH; T__114
    /// prefix gives OP_NOT_EXIST; T__124 suffix gives OP_TRUTHY; and CSS_IDENT T__117 quoted T__118
    /// gives PREDICATE.
    /// </summary>
    [GrammarRule("predicate")]
    private AstParserRuleReturnScope<object, IToken> predicate()
    {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);

        object root_0 = null;

        IToken CSS_IDENT4 = null;
        IToken char_literal5 = null;
        IToken char_literal6 = null;
        IToken char_literal8 = null;
        IToken char_literal9 = null;
        IToken OP_MATCH11 = null;
        IToken char_literal14 = null;
        IToken char_literal16 = null;
        AstParserRuleReturnScope<object, IToken> predicate_ident7 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> quoted10 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> predicate_primitive12 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> binary_operator13 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> predicate_primitive15 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> predicate_ident17 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> rhs_match18 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> predicate_ident19 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> quoted20 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> quoted22 = default(AstParserRuleReturnScope<object, IToken>);
        AstParserRuleReturnScope<object, IToken> quoted23 = default(AstParserRuleReturnScope<object, IToken>);

        // The rewrite streams queue matched tokens and subtrees in order, so the rewrite step can
        // pull them back out with NextNode/NextTree.
        RewriteRuleTokenStream stream_OP_MATCH = new RewriteRuleTokenStream(adaptor,"token OP_MATCH");
        RewriteRuleTokenStream stream_114 = new RewriteRuleTokenStream(adaptor,"token 114");
        RewriteRuleTokenStream stream_124 = new RewriteRuleTokenStream(adaptor,"token 124");
        RewriteRuleTokenStream stream_CSS_IDENT = new RewriteRuleTokenStream(adaptor,"token CSS_IDENT");
        RewriteRuleTokenStream stream_117 = new RewriteRuleTokenStream(adaptor,"token 117");
        RewriteRuleTokenStream stream_118 = new RewriteRuleTokenStream(adaptor,"token 118");
        RewriteRuleSubtreeStream stream_predicate_ident = new RewriteRuleSubtreeStream(adaptor,"rule predicate_ident");
        RewriteRuleSubtreeStream stream_quoted = new RewriteRuleSubtreeStream(adaptor,"rule quoted");
        RewriteRuleSubtreeStream stream_predicate_primitive = new RewriteRuleSubtreeStream(adaptor,"rule predicate_primitive");
        RewriteRuleSubtreeStream stream_binary_operator = new RewriteRuleSubtreeStream(adaptor,"rule binary_operator");
        RewriteRuleSubtreeStream stream_rhs_match = new RewriteRuleSubtreeStream(adaptor,"rule rhs_match");
        try 
    	{
            // alt6 is decided from LA(1) and, for most start tokens, LA(2). Every branch either
            // assigns a value from 1 to 9 or leaves the method.
            int alt6 = 9;
            int LA6_0 = input.LA(1);

            // After a CSS_IDENT, the second token selects the form. T__117 gives alternative 9,
            // RBRACKET gives a bare existence test (1), a comparison operator gives 3, OP_MATCH
            // gives 4, and T__124 gives 6.
            if ( (LA6_0 == CSS_IDENT) )
            {
                int LA6_1 = input.LA(2);

                if ( (LA6_1 == T__117) )
                {
                    alt6 = 9;
                }
                else if ( (LA6_1 == RBRACKET) )
                {
                    alt6 = 1;
                }
                else if ( (LA6_1 == OP_CONTAINS || (LA6_1 >= OP_ENDS_WITH && LA6_1 <= OP_EQ) || (LA6_1 >= OP_GE && LA6_1 <= OP_LT) || LA6_1 == OP_NEQ || (LA6_1 >= OP_STARTS_WITH && LA6_1 <= OP_SUBSTRING)) )
                {
                    alt6 = 3;
                }
                else if ( (LA6_1 == OP_MATCH) )
                {
                    alt6 = 4;
                }
                else if ( (LA6_1 == T__124) )
                {
                    alt6 = 6;
                }
                else 
                {
                    // Same backtracking convention as in lhs. Any other second token after a
                    // CSS_IDENT has no alternative.
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d6s1 =
                        new NoViableAltException("", 15, 1, input, 2);

                    throw nvae_d6s1;
                }
            }
            else if ( (LA6_0 == OSM_TAG) )
            {
                // An OSM_TAG takes the same choices as a CSS_IDENT except alternative 9. An
                // OSM_TAG followed by T__117 falls to the error branch.
                int LA6_2 = input.LA(2);

                if ( (LA6_2 == RBRACKET) )
                {
                    alt6 = 1;
                }
                else if ( (LA6_2 == OP_CONTAINS || (LA6_2 >= OP_ENDS_WITH && LA6_2 <= OP_EQ) || (LA6_2 >= OP_GE && LA6_2 <= OP_LT) || LA6_2 == OP_NEQ || (LA6_2 >= OP_STARTS_WITH && LA6_2 <= OP_SUBSTRING)) )
                {
                    alt6 = 3;
                }
                else if ( (LA6_2 == OP_MATCH) )
                {
                    alt6 = 4;
                }
                else if ( (LA6_2 == T__124) )
                {
                    alt6 = 6;
                }
                else 
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d6s2 =
                        new NoViableAltException("", 15, 2, input, 2);

                    throw nvae_d6s2;
                }
            }
            else if ( (LA6_0 == DQUOTED_STRING) )
            {
                // A quoted string may be compared (3), stand alone before RBRACKET (2), or be
                // followed by T__124 (8). OP_MATCH is not accepted after it, so a quoted string
                // followed by OP_MATCH reports no viable alternative.
                int LA6_3 = input.LA(2);

                if ( (LA6_3 == OP_CONTAINS || (LA6_3 >= OP_ENDS_WITH && LA6_3 <= OP_EQ) || (LA6_3 >= OP_GE && LA6_3 <= OP_LT) || LA6_3 == OP_NEQ || (LA6_3 >= OP_STARTS_WITH && LA6_3 <= OP_SUBSTRING)) )
                {
                    alt6 = 3;
                }
                else if ( (LA6_3 == RBRACKET) )
                {
                    alt6 = 2;
                }
                else if ( (LA6_3 == T__124) )
                {
                    alt6 = 8;
                }
                else 
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d6s3 =
                        new NoViableAltException("", 15, 3, input, 2);

                    throw nvae_d6s3;
                }
            }
            else if ( (LA6_0 == SQUOTED_STRING) )
            {
                // Single-quoted strings are treated exactly like double-quoted ones in this
                // decision.
                int LA6_4 = input.LA(2);

                if ( (LA6_4 == OP_CONTAINS || (LA6_4 >= OP_ENDS_WITH && LA6_4 <= OP_EQ) || (LA6_4 >= OP_GE && LA6_4 <= OP_LT) || LA6_4 == OP_NEQ || (LA6_4 >= OP_STARTS_WITH && LA6_4 <= OP_SUBSTRING)) )
                {
                    alt6 = 3;
                }
                else if ( (LA6_4 == RBRACKET) )
                {
                    alt6 = 2;
                }
                else if ( (LA6_4 == T__124) )
                {
                    alt6 = 8;
                }
                else 
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d6s4 =
                        new NoViableAltException("", 15, 4, input, 2);

                    throw nvae_d6s4;
                }
            }
            else if ( ((LA6_0 >= NEGATIVE_FLOAT && LA6_0 <= NEGATIVE_INT) || (LA6_0 >= POSITIVE_FLOAT && LA6_0 <= POSITIVE_INT)) )
            {
                alt6 = 3;
            }
            else if ( (LA6_0 == T__114) )
            {
                // With the T__114 prefix, the next token chooses the operand kind. An identifier
                // or tag gives 5, a quoted string gives 7, and anything else, such as a number,
                // has no alternative.
                int LA6_6 = input.LA(2);

                if ( (LA6_6 == CSS_IDENT || LA6_6 == OSM_TAG) )
                {
                    alt6 = 5;
                }
                else if ( (LA6_6 == DQUOTED_STRING || LA6_6 == SQUOTED_STRING) )
                {
                    alt6 = 7;
                }
                else 
                {
                    if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                    NoViableAltException nvae_d6s6 =
                        new NoViableAltException("", 15, 6, input, 2);

                    throw nvae_d6s6;
                }
            }
            else 
            {
                // The first token belongs to none of the start sets above.
                if ( state.backtracking > 0 ) {state.failed = true; return retval;}
                NoViableAltException nvae_d6s0 =
                    new NoViableAltException("", 15, 0, input, 1);

                throw nvae_d6s0;
            }
            switch (alt6) 
            {
                case 1 :
                    {
                    	PushFollow(Follow._predicate_ident_in_predicate3227);
                    	predicate_ident7 = predicate_ident();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_predicate_ident.Add(predicate_ident7.Tree);

                    	// AST REWRITE
                    	// elements:          predicate_ident
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // Create(OP_EXIST, "OP_EXIST") makes a node with that fixed text and
                    	    // no source token. For tokens CSS_IDENT RBRACKET, the list is the
                    	    // OP_EXIST node followed by predicate_ident's tree. RBRACKET is only
                    	    // looked at, not consumed.
                    	    adaptor.AddChild(root_0, adaptor.Create(OP_EXIST, "OP_EXIST"));
                    	    adaptor.AddChild(root_0, stream_predicate_ident.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 2 :
                    {
                    	PushFollow(Follow._quoted_in_predicate3258);
                    	quoted10 = quoted();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_quoted.Add(quoted10.Tree);

                    	// AST REWRITE
                    	// elements:          quoted
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // Same existence shape as alternative 1, with the quoted string's tree
                    	    // as the operand.
                    	    adaptor.AddChild(root_0, adaptor.Create(OP_EXIST, "OP_EXIST"));
                    	    adaptor.AddChild(root_0, stream_quoted.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 3 :
                    {
                    	PushFollow(Follow._predicate_primitive_in_predicate3293);
                    	predicate_primitive12 = predicate_primitive();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	// Both sides of the comparison go into the same subtree stream in source
                    	// order, so the left operand comes out before the right.
                    	if ( state.backtracking == 0 ) stream_predicate_primitive.Add(predicate_primitive12.Tree);
                    	PushFollow(Follow._binary_operator_in_predicate3295);
                    	binary_operator13 = binary_operator();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_binary_operator.Add(binary_operator13.Tree);
                    	PushFollow(Follow._predicate_primitive_in_predicate3297);
                    	predicate_primitive15 = predicate_primitive();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_predicate_primitive.Add(predicate_primitive15.Tree);

                    	// AST REWRITE
                    	// elements:          predicate_primitive, binary_operator
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // The operator's tree comes first, followed by the operands. For
                    	    // CSS_IDENT OP_GE POSITIVE_INT, the list is binary_operator's tree,
                    	    // then the identifier's tree, then the number's tree.
                    	    adaptor.AddChild(root_0, stream_binary_operator.NextTree());

                    	    // Operands are required at least once, so an empty stream aborts the
                    	    // rewrite with RewriteEarlyExitException. Two operands were queued
                    	    // above on every successful path.
                    	    if ( !(stream_predicate_primitive.HasNext) ) {
                    	        throw new RewriteEarlyExitException();
                    	    }
                    	    while ( stream_predicate_primitive.HasNext )
                    	    {
                    	        adaptor.AddChild(root_0, stream_predicate_primitive.NextTree());

                    	    }
                    	    // Reset rewinds the stream's read position after it has been drained.
                    	    stream_predicate_primitive.Reset();
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 4 :
                    {
                    	PushFollow(Follow._predicate_ident_in_predicate3313);
                    	predicate_ident17 = predicate_ident();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_predicate_ident.Add(predicate_ident17.Tree);
                    	// Here the operator is the matched OP_MATCH token itself. Unlike the
                    	// imaginary OP_EXIST nodes, it keeps its source text and position.
                    	OP_MATCH11=(IToken)Match(input,OP_MATCH,Follow._OP_MATCH_in_predicate3315); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_OP_MATCH.Add(OP_MATCH11);

                    	PushFollow(Follow._rhs_match_in_predicate3317);
                    	rhs_match18 = rhs_match();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_rhs_match.Add(rhs_match18.Tree);

                    	// AST REWRITE
                    	// elements:          rhs_match, OP_MATCH, predicate_ident
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // NextNode builds a node from the queued OP_MATCH token. The list
                    	    // order is then operator, identifier, match right-hand side.
                    	    adaptor.AddChild(root_0, stream_OP_MATCH.NextNode());
                    	    adaptor.AddChild(root_0, stream_predicate_ident.NextTree());
                    	    adaptor.AddChild(root_0, stream_rhs_match.NextTree());

                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 5 :
                    {
                    	// T__114 is consumed but not copied into the tree. Its meaning survives
                    	// only as the OP_NOT_EXIST node created below.
                    	char_literal5=(IToken)Match(input,T__114,Follow._114_in_predicate3333); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_114.Add(char_literal5);

                    	PushFollow(Follow._predicate_ident_in_predicate3335);
                    	predicate_ident7 = predicate_ident();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_predicate_ident.Add(predicate_ident7.Tree);

                    	// AST REWRITE
                    	// elements:          predicate_ident
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // The resulting list is the OP_NOT_EXIST node followed by the
                    	    // identifier or tag tree.
                    	    adaptor.AddChild(root_0, adaptor.Create(OP_NOT_EXIST, "OP_NOT_EXIST"));
                    	    adaptor.AddChild(root_0, stream_predicate_ident.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 6 :
                    {
                    	PushFollow(Follow._predicate_ident_in_predicate3362);
                    	predicate_ident19 = predicate_ident();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_predicate_ident.Add(predicate_ident19.Tree);
                    	// The trailing T__124 is required but dropped. The rewrite records it only
                    	// as the OP_TRUTHY node.
                    	char_literal6=(IToken)Match(input,T__124,Follow._124_in_predicate3364); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_124.Add(char_literal6);

                    	// AST REWRITE
                    	// elements:          predicate_ident
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // The resulting list is the OP_TRUTHY node followed by the identifier
                    	    // or tag tree.
                    	    adaptor.AddChild(root_0, adaptor.Create(OP_TRUTHY, "OP_TRUTHY"));
                    	    adaptor.AddChild(root_0, stream_predicate_ident.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 7 :
                    {
                    	// Same negation form as alternative 5, but the operand is a quoted string.
                    	// The T__114 token is again dropped.
                    	char_literal8=(IToken)Match(input,T__114,Follow._114_in_predicate3391); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_114.Add(char_literal8);

                    	PushFollow(Follow._quoted_in_predicate3393);
                    	quoted20 = quoted();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_quoted.Add(quoted20.Tree);

                    	// AST REWRITE
                    	// elements:          quoted
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // The resulting list is the OP_NOT_EXIST node followed by the quoted
                    	    // string's tree.
                    	    adaptor.AddChild(root_0, adaptor.Create(OP_NOT_EXIST, "OP_NOT_EXIST"));
                    	    adaptor.AddChild(root_0, stream_quoted.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 8 :
                    {
                    	PushFollow(Follow._quoted_in_predicate3424);
                    	quoted22 = quoted();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_quoted.Add(quoted22.Tree);
                    	// A quoted string followed by T__124 is the truthiness form. The T__124
                    	// token is matched and discarded.
                    	char_literal9=(IToken)Match(input,T__124,Follow._124_in_predicate3426); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_124.Add(char_literal9);

                    	// AST REWRITE
                    	// elements:          quoted
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    adaptor.AddChild(root_0, adaptor.Create(OP_TRUTHY, "OP_TRUTHY"));
                    	    adaptor.AddChild(root_0, stream_quoted.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
                case 9 :
                    {
                    	// This form is reachable only from a CSS_IDENT whose next token is T__117.
                    	// It must then read a quoted argument and end with T__118, or Match fails.
                    	CSS_IDENT4=(IToken)Match(input,CSS_IDENT,Follow._CSS_IDENT_in_predicate3459); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_CSS_IDENT.Add(CSS_IDENT4);

                    	char_literal14=(IToken)Match(input,T__117,Follow._117_in_predicate3461); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_117.Add(char_literal14);

                    	PushFollow(Follow._quoted_in_predicate3463);
                    	quoted23 = quoted();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( state.backtracking == 0 ) stream_quoted.Add(quoted23.Tree);
                    	char_literal16=(IToken)Match(input,T__118,Follow._118_in_predicate3465); if (state.failed) return retval; 
                    	if ( state.backtracking == 0 ) stream_118.Add(char_literal16);

                    	// AST REWRITE
                    	// elements:          quoted, CSS_IDENT
                    	// rule labels:       retval
                    	if ( state.backtracking == 0 ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	{
                    	    // The node is typed PREDICATE but carries the CSS_IDENT token's text,
                    	    // so the identifier name survives in the tree. The quoted argument
                    	    // follows as the second element, and T__117 and T__118 are dropped.
                    	    adaptor.AddChild(root_0, adaptor.Create(PREDICATE, CSS_IDENT4));
                    	    adaptor.AddChild(root_0, stream_quoted.NextTree());
                    	}

                    	retval.Tree = root_0;
                    	}
                    }
                    break;
            
            }
            // Stop is the last consumed token. For alternatives 1 and 2 this excludes the RBRACKET
            // that was only peeked at.
            retval.Stop = input.LT(-1);

            	if (state.backtracking == 0)
            	{
    		// Post-processing unwraps only a nil root with a single child. Every alternative here
    		// produces two or more elements, so the flat operator-plus-operands list is returned
    		// as is.
    		retval.Tree = adaptor.RulePostProcessing(root_0);
    		adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
    	    }
        }

            catch (RecognitionException e) {
            	// As in lhs, the exception is reported and recovery skips ahead using the follow
            	// stack. The error node then takes the place of the predicate's tree, so the
            	// caller still receives a value.
            	ReportError(e);
            	Recover(input,e);
        	retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);     }

        return retval;
    }
}
