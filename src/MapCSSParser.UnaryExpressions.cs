/*
 * Parses the innermost levels of a MapCSS expression into AST nodes. unaryExpression optionally
 * consumes a '!' and wraps the following operand in an OP_NOT node. primaryExpression turns a
 * parenthesised expression, a function call, a number, a quoted string, an identifier or an OSM
 * tag into one subtree. Both rules pick an alternative from the next token (for an identifier,
 * also the one after), build trees only when state.backtracking is zero, and on a
 * RecognitionException report, resynchronise and return an error node. The synpred fragments with
 * EvaluatePredicate test a single token without consuming input; DFA6 holds packed lookahead
 * tables installed by InitDFAs.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;
using OsmSharp.Logging;



public partial class MapCSSParser : Parser
{
    // $ANTLR start "unaryExpression"
    [Antlr.Runtime.GrammarRule("unaryExpression")]
    Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> unaryExpression()
    {
        // retval carries the start token, stop token and built tree back to the caller. On an
        // early return after a failed speculative match it holds only what was set before the
        // failure.
        var retval = new Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>();
        // Start is read with LT(1) before anything is consumed, so the tree's token range begins
        // at the '!' or at the first token of the operand.
        retval.Start = input.LT(1);

        // root_0 is the nil root that collects this rule's output; while backtracking no tree is
        // built and it stays null.
        object root_0 = null;

        // char_literal47 keeps the matched '!' token; t and v hold the operand results of the
        // first and second alternatives respectively.
        Antlr.Runtime.IToken char_literal47 = null;
        Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> t = null;
        Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> v = null;

        // The rewrite streams buffer matched tokens and subtrees so the rewrite block can emit
        // them in the order the new tree needs; they are only filled when state.backtracking is
        // zero.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_114 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token 114");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_primaryExpression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule primaryExpression");
        try 
    	{
            // src/MapCSS/MapCSSParser.g:167:2: ( '!' t= primaryExpression -> ^( OP_NOT $t) | v= primaryExpression -> $v)
            int alt8 = 2;
            // LA(1) peeks at the next token type without consuming it; this single token is enough
            // to choose between the two alternatives.
            int LA8_0 = input.LA(1);

            // The negation branch needs both the token type T__114, which tokenNames lists as '!',
            // and a successful speculative match of the synpred14 fragment, which matches that
            // same token and is run through EvaluatePredicate so no input is consumed by the
            // check.
            if ( (LA8_0 == T__114) && (EvaluatePredicate(synpred14_MapCSS_fragment)) )
            {
                alt8 = 1;
            }
            else if ( (LA8_0 == CSS_IDENT || LA8_0 == DQUOTED_STRING || (LA8_0 >= NEGATIVE_FLOAT && LA8_0 <= NEGATIVE_INT) || LA8_0 == OSM_TAG || (LA8_0 >= POSITIVE_FLOAT && LA8_0 <= POSITIVE_INT) || LA8_0 == SQUOTED_STRING || LA8_0 == T__117) )
            {
                alt8 = 2;
            }
            else 
            {
                // While speculating, a dead end is signalled through state.failed and an early
                // return so the caller can try another path; the exception is thrown only at
                // backtracking level zero.
                if (state.backtracking > 0) {state.failed = true; return retval;}
                NoViableAltException nvae = new NoViableAltException("", 38, 0, input, 1);

                // The exception is caught by this method's own catch block below, so the caller
                // receives an error node rather than the exception.
                throw nvae;
            }
            switch (alt8) 
            {
                case 1 :
                    // src/MapCSS/MapCSSParser.g:167:4: '!' t= primaryExpression
                    {
                    	// Match consumes the '!'. In backtracking mode a mismatch sets
                    	// state.failed instead of throwing, which is why the flag is checked
                    	// straight after every Match and sub-rule call.
                    	char_literal47 = (Antlr.Runtime.IToken)Match(input,T__114,Follow._114_in_unaryExpression5603); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_114.Add(char_literal47);

                    	// PushFollow records which tokens may follow the operand so that error
                    	// recovery inside primaryExpression can resynchronise; PopFollow runs
                    	// before the failed check so the follow stack stays balanced on every
                    	// path.
                    	PushFollow(Follow._primaryExpression_in_unaryExpression5605);
                    	t = primaryExpression();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	// The operand's subtree is buffered for the rewrite only when trees are
                    	// being built.
                    	if ( (state.backtracking==0) ) stream_primaryExpression.Add(t.Tree);


                    	// AST REWRITE
                    	// elements:          t
                    	// rule labels:       retval, t
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	// A fresh nil root receives the rewrite result, replacing whatever root_0
                    	// held.
                    	root_0 = adaptor.Nil();
                    	// 168:3: -> ^( OP_NOT $t)
                    	{
                    	    // src/MapCSS/MapCSSParser.g:168:6: ^( OP_NOT $t)
                    	    {
                    	    // root_1 becomes a new OP_NOT node and the operand is added as its
                    	    // only child. For example !building yields ^(OP_NOT <tree for
                    	    // building>).
                    	    object root_1 = adaptor.Nil();
                    	    root_1 = adaptor.BecomeRoot(
                    	    adaptor.Create(OP_NOT, "OP_NOT")
                    	    , root_1);

                    	    // NextTree pulls the operand subtree buffered after primaryExpression
                    	    // returned.
                    	    adaptor.AddChild(root_1, stream_primaryExpression.NextTree());

                    	    // The OP_NOT subtree hangs under the nil root; RulePostProcessing
                    	    // later unwraps that single child so the caller sees the OP_NOT node
                    	    // itself.
                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	// Tree assigned here is replaced again by the post-processed tree once the
                    	// switch ends.
                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 2 :
                    // src/MapCSS/MapCSSParser.g:169:5: v= primaryExpression
                    {
                    	// Without a leading '!' the rule just delegates to primaryExpression, with
                    	// the same follow-set bookkeeping as the negation branch.
                    	PushFollow(Follow._primaryExpression_in_unaryExpression5628);
                    	v = primaryExpression();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_primaryExpression.Add(v.Tree);


                    	// AST REWRITE
                    	// elements:          v
                    	// rule labels:       retval, v
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 170:3: -> $v
                    	{
                    	    // The operand's tree passes through unchanged; this alternative adds
                    	    // no node of its own, so a plain operand costs nothing in tree depth.
                    	    adaptor.AddChild(root_0, stream_primaryExpression.NextTree());

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;

            }
            // LT(-1) is the last token consumed, so Stop marks where this expression ended in the
            // token stream.
            retval.Stop = input.LT(-1);

            // RulePostProcessing turns a nil root with exactly one child into that child, so the
            // result is the OP_NOT node or the operand tree rather than a wrapper;
            // SetTokenBoundaries stores the Start..Stop token range on it.
            if ( (state.backtracking==0) )
            {retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        
        catch (RecognitionException e) 
    	{
            // ReportError records the problem and Recover skips tokens until one from the follow
            // set appears; the error node spanning Start to the last consumed token stands in for
            // the tree, so parsing of the enclosing rule can continue.
            ReportError(e);
            Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "unaryExpression"

    // $ANTLR start "primaryExpression"
    // src/MapCSS/MapCSSParser.g:173:1: primaryExpression : ( '(' expr ')' -> expr | CSS_IDENT '(' (args )? ')' -> ^( FUNCTION_CALL[$CSS_IDENT] ( args )? ) | POSITIVE_FLOAT -> ^( VALUE_FLOAT[$POSITIVE_FLOAT] ) | POSITIVE_INT -> ^( VALUE_INT[$POSITIVE_INT] ) | NEGATIVE_FLOAT -> ^( VALUE_FLOAT[$NEGATIVE_FLOAT] ) | NEGATIVE_INT -> ^( VALUE_INT[$NEGATIVE_INT] ) | quoted | cssident | OSM_TAG -> ^( VALUE_KEYWORD[$OSM_TAG] ) );
    [Antlr.Runtime.GrammarRule("primaryExpression")]
    Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> primaryExpression()
    {
        // Same return-scope setup as unaryExpression: Start is captured before consuming so the
        // final token range covers the whole operand.
        var retval = new Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>();
        retval.Start = input.LT(1);

        object root_0 = null;

        // The matched tokens become payloads of new nodes. adaptor.Create(type, token) retypes a
        // copy of the token, so a VALUE_INT or FUNCTION_CALL node keeps the literal's or the
        // identifier's text.
        Antlr.Runtime.IToken POSITIVE_FLOAT49 = null;
        Antlr.Runtime.IToken POSITIVE_INT50 = null;
        Antlr.Runtime.IToken NEGATIVE_FLOAT51 = null;
        Antlr.Runtime.IToken NEGATIVE_INT52 = null;
        Antlr.Runtime.IToken char_literal55 = null;
        Antlr.Runtime.IToken CSS_IDENT56 = null;
        Antlr.Runtime.IToken char_literal57 = null;
        Antlr.Runtime.IToken char_literal59 = null;
        Antlr.Runtime.IToken OSM_TAG60 = null;
        Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> expr53 = null;
        Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> args58 = null;
        Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> quoted61 = null;
        Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> cssident62 = null;

        // Stream 117 buffers '(' and stream 118 buffers ')', per tokenNames; the remaining streams
        // buffer literals and subtrees for the rewrites below.
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_117 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token 117");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_118 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token 118");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_CSS_IDENT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token CSS_IDENT");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_POSITIVE_FLOAT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token POSITIVE_FLOAT");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_POSITIVE_INT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token POSITIVE_INT");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_NEGATIVE_FLOAT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token NEGATIVE_FLOAT");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_NEGATIVE_INT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token NEGATIVE_INT");
        Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OSM_TAG = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor,"token OSM_TAG");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_expr = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule expr");
        Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_args = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor,"rule args");
        try 
    	{
            // src/MapCSS/MapCSSParser.g:174:2: ( '(' expr ')' -> expr | CSS_IDENT '(' (args )? ')' -> ^( FUNCTION_CALL[$CSS_IDENT] ( args )? ) | POSITIVE_FLOAT -> ^( VALUE_FLOAT[$POSITIVE_FLOAT] ) | POSITIVE_INT -> ^( VALUE_INT[$POSITIVE_INT] ) | NEGATIVE_FLOAT -> ^( VALUE_FLOAT[$NEGATIVE_FLOAT] ) | NEGATIVE_INT -> ^( VALUE_INT[$NEGATIVE_INT] ) | quoted | cssident | OSM_TAG -> ^( VALUE_KEYWORD[$OSM_TAG] ) )
            int alt10 = 9;
            // Most alternatives are decided by the first token alone; only CSS_IDENT needs a
            // second token of lookahead.
            switch ( input.LA(1) ) 
            {
            // T__117 is '(' in tokenNames, so a leading parenthesis always means a grouped
            // sub-expression.
            case T__117:
            	{
                alt10 = 1;
                }
                break;
            case CSS_IDENT:
            	{
                // An identifier may start a function call or stand alone, and the next token
                // settles it: width( begins a call, while width > 2 leaves width as a bare
                // identifier.
                int LA10_2 = input.LA(2);

                if ( (LA10_2 == T__117) )
                {
                    alt10 = 2;
                }
                else if ( (LA10_2 == DIV || LA10_2 == OP_AND || LA10_2 == OP_EQ || (LA10_2 >= OP_GE && LA10_2 <= OP_LT) || (LA10_2 >= OP_MOD && LA10_2 <= OP_MUL) || LA10_2 == OP_NEQ || (LA10_2 >= OP_OR && LA10_2 <= OP_PLUS) || (LA10_2 >= T__118 && LA10_2 <= T__120)) )
                {
                    alt10 = 8;
                }
                else 
                {
                    // As above, speculation fails quietly with state.failed; otherwise the
                    // exception is thrown and caught by this method's catch block.
                    if (state.backtracking > 0) {state.failed = true; return retval;}
                    NoViableAltException nvae = new NoViableAltException("", 40, 2, input, 2);

                    throw nvae;
                }
                }
                break;
            // Each numeric literal token type maps to its own alternative so the rewrite can
            // choose VALUE_FLOAT or VALUE_INT.
            case POSITIVE_FLOAT:
            	{
                alt10 = 3;
                }
                break;
            case POSITIVE_INT:
            	{
                alt10 = 4;
                }
                break;
            // Negative literals arrive as their own token types but receive the same VALUE_FLOAT
            // or VALUE_INT node types as positive ones; only the token type differs.
            case NEGATIVE_FLOAT:
            	{
                alt10 = 5;
                }
                break;
            case NEGATIVE_INT:
            	{
                alt10 = 6;
                }
                break;
            // Both quote styles share one alternative; the quoted rule decides the node shape.
            case SQUOTED_STRING:
            case DQUOTED_STRING:
            	{
                alt10 = 7;
                }
                break;
            case OSM_TAG:
            	{
                alt10 = 9;
                }
                break;
            	// Any other first token, including '!', ')' or end of input, has no alternative
            	// here.
            	default:
            	    if (state.backtracking > 0) {state.failed = true; return retval;}
            	    NoViableAltException nvae_d10s0 =
            	        new NoViableAltException("", 40, 0, input, 1);

            	    throw nvae_d10s0;
            }

            switch (alt10) 
            {
                case 1 :
                    // src/MapCSS/MapCSSParser.g:174:4: '(' expr ')'
                    {
                    	// The parenthesised form consumes '(', a full expr and then ')', in that
                    	// order; a missing ')' ends in a mismatch.
                    	char_literal55 = (Antlr.Runtime.IToken)Match(input,T__117,Follow._117_in_primaryExpression5666); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_117.Add(char_literal55);

                    	PushFollow(Follow._expr_in_primaryExpression5668);
                    	expr53 = expr();
                    	PopFollow();
                    	if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_expr.Add(expr53.Tree);
                    	char_literal57 = (Antlr.Runtime.IToken)Match(input,T__118,Follow._118_in_primaryExpression5670); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_118.Add(char_literal57);



                    	// AST REWRITE
                    	// elements:          expr
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 175:3: -> expr
                    	{
                    	    // Only expr's tree is emitted and both parentheses are dropped, so
                    	    // grouping survives only through where this subtree ends up in the
                    	    // caller's tree.
                    	    adaptor.AddChild(root_0, stream_expr.NextTree());

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 2 :
                    // src/MapCSS/MapCSSParser.g:176:5: CSS_IDENT '(' (args )? ')'
                    {
                    	// The identifier token is kept so it can become the FUNCTION_CALL node
                    	// carrying the function's name.
                    	CSS_IDENT56 = (Antlr.Runtime.IToken)Match(input,CSS_IDENT,Follow._CSS_IDENT_in_primaryExpression5692); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_CSS_IDENT.Add(CSS_IDENT56);

                    	char_literal57 = (Antlr.Runtime.IToken)Match(input,T__117,Follow._117_in_primaryExpression5694); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_117.Add(char_literal57);

                    	// src/MapCSS/MapCSSParser.g:176:19: (args )?
                    	int alt9 = 2;
                    	int LA9_0 = input.LA(1);

                    	// args is attempted only when the next token can start an argument, a set
                    	// that here also includes '!' and '('. Otherwise, as in f(), parsing goes
                    	// straight on to the closing ')'.
                    	if ( (LA9_0 == CSS_IDENT || LA9_0 == DQUOTED_STRING || (LA9_0 >= NEGATIVE_FLOAT && LA9_0 <= NEGATIVE_INT) || LA9_0 == OSM_TAG || (LA9_0 >= POSITIVE_FLOAT && LA9_0 <= POSITIVE_INT) || LA9_0 == SQUOTED_STRING || LA9_0 == T__114 || LA9_0 == T__117) )
                    	{
                    	    alt9 = 1;
                    	}
                    	switch (alt9) 
                    	{
                    	    case 1 :
                    	        // src/MapCSS/MapCSSParser.g:0:0: args
                    	        {
                    	        	PushFollow(Follow._args_in_primaryExpression5696);
                    	        	args58 = args();
                    	        	PopFollow();
                    	        	if (state.failed) return retval; 
                    	        	if ( (state.backtracking==0) ) stream_args.Add(args58.Tree);

                    	        }
                    	        break;

                    	}

                    	// A closing ')' must follow the optional arguments; a mismatch throws, or
                    	// sets state.failed while backtracking.
                    	char_literal59 = (Antlr.Runtime.IToken)Match(input,T__118,Follow._118_in_primaryExpression5699); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_118.Add(char_literal59);



                    	// AST REWRITE
                    	// elements:          args, CSS_IDENT
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 177:3: -> ^( FUNCTION_CALL[$CSS_IDENT] ( args )? )
                    	{
                    	    // src/MapCSS/MapCSSParser.g:177:6: ^( FUNCTION_CALL[$CSS_IDENT] ( args )? )
                    	    {
                    	    object root_1 = adaptor.Nil();
                    	    // FUNCTION_CALL is built from the identifier token, so it carries the
                    	    // name. The args subtree is its only child when present, and f()
                    	    // yields a childless FUNCTION_CALL node.
                    	    root_1 = adaptor.BecomeRoot(
                    	    adaptor.Create(FUNCTION_CALL, CSS_IDENT56)
                    	    , root_1);

                    	    // src/MapCSS/MapCSSParser.g:177:34: ( args )?
                    	    if ( stream_args.HasNext )
                    	    {
                    	        adaptor.AddChild(root_1, stream_args.NextTree());

                    	    }
                    	    // Reset rewinds the args stream's cursor after the optional element
                    	    // has been emitted.
                    	    stream_args.Reset();

                    	    adaptor.AddChild(root_0, root_1);
                    	    }

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 3 :
                    // src/MapCSS/MapCSSParser.g:178:5: POSITIVE_FLOAT
                    {
                    	// The literal is retyped into a VALUE_FLOAT node with the same text, so
                    	// 2.5 becomes a VALUE_FLOAT node whose text is 2.5.
                    	POSITIVE_FLOAT49 = (Antlr.Runtime.IToken)Match(input,POSITIVE_FLOAT,Follow._POSITIVE_FLOAT_in_primaryExpression5722); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_POSITIVE_FLOAT.Add(POSITIVE_FLOAT49);



                    	// AST REWRITE
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 179:3: -> ^( VALUE_FLOAT[$POSITIVE_FLOAT] )
                    	{
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_FLOAT, POSITIVE_FLOAT49));

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 4 :
                    // src/MapCSS/MapCSSParser.g:180:5: POSITIVE_INT
                    {
                    	// Integer literals become VALUE_INT nodes in the same way as the float
                    	// case.
                    	POSITIVE_INT50 = (Antlr.Runtime.IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_primaryExpression5742); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_POSITIVE_INT.Add(POSITIVE_INT50);



                    	// AST REWRITE
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 181:3: -> ^( VALUE_INT[$POSITIVE_INT] )
                    	{
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_INT, POSITIVE_INT50));

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 5 :
                    // src/MapCSS/MapCSSParser.g:182:5: NEGATIVE_FLOAT
                    {
                    	NEGATIVE_FLOAT51 = (Antlr.Runtime.IToken)Match(input,NEGATIVE_FLOAT,Follow._NEGATIVE_FLOAT_in_primaryExpression5764); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_NEGATIVE_FLOAT.Add(NEGATIVE_FLOAT51);



                    	// AST REWRITE
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 183:3: -> ^( VALUE_FLOAT[$NEGATIVE_FLOAT] )
                    	{
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_FLOAT, NEGATIVE_FLOAT51));

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 6 :
                    // src/MapCSS/MapCSSParser.g:184:5: NEGATIVE_INT
                    {
                    	NEGATIVE_INT52 = (Antlr.Runtime.IToken)Match(input,NEGATIVE_INT,Follow._NEGATIVE_INT_in_primaryExpression5784); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_NEGATIVE_INT.Add(NEGATIVE_INT52);



                    	// AST REWRITE
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 185:3: -> ^( VALUE_INT[$NEGATIVE_INT] )
                    	{
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_INT, NEGATIVE_INT52));

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;
                case 7 :
                    // src/MapCSS/MapCSSParser.g:186:5: quoted
                    {
                    	// No rewrite applies to this branch: quoted's own tree is added under a
                    	// nil root, and RulePostProcessing later unwraps it.
                    	root_0 = adaptor.Nil();

                    	PushFollow(Follow._quoted_in_primaryExpression5804);
                    	quoted61 = quoted();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) adaptor.AddChild(root_0, quoted61.Tree);

                    }
                    break;
                case 8 :
                    // src/MapCSS/MapCSSParser.g:187:5: cssident
                    {
                    	// Reached only when the identifier is followed by an operator or
                    	// separator, as checked in the lookahead above; cssident builds the node
                    	// itself.
                    	root_0 = adaptor.Nil();

                    	PushFollow(Follow._cssident_in_primaryExpression5815);
                    	cssident62 = cssident();
                    	PopFollow();
                    	if (state.failed) return retval;
                    	if ( (state.backtracking==0) ) adaptor.AddChild(root_0, cssident62.Tree);

                    }
                    break;
                case 9 :
                    // src/MapCSS/MapCSSParser.g:188:5: OSM_TAG
                    {
                    	// An OSM_TAG token is retyped into a VALUE_KEYWORD node that keeps the tag
                    	// text.
                    	OSM_TAG60 = (Antlr.Runtime.IToken)Match(input,OSM_TAG,Follow._OSM_TAG_in_primaryExpression5828); if (state.failed) return retval; 
                    	if ( (state.backtracking==0) ) stream_OSM_TAG.Add(OSM_TAG60);



                    	// AST REWRITE
                    	// rule labels:       retval
                    	if ( (state.backtracking==0) ) {
                    	retval.Tree = root_0;

                    	root_0 = adaptor.Nil();
                    	// 189:3: -> ^( VALUE_KEYWORD[$OSM_TAG] )
                    	{
                    	    adaptor.AddChild(root_0, adaptor.Create(VALUE_KEYWORD, OSM_TAG60));

                    	}

                    	retval.Tree = root_0;
                    	}

                    }
                    break;

            }
            // Stop and the post-processing follow the same pattern as in unaryExpression,
            // collapsing the nil root to its single child.
            retval.Stop = input.LT(-1);

            if ( (state.backtracking==0) )
            {retval.Tree = adaptor.RulePostProcessing(root_0);
            adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);}
        }
        
        catch (RecognitionException e) 
    	{
            // Errors here, including the NoViableAltException thrown during alternative selection,
            // are reported and recovered from locally, and an error node takes the place of the
            // operand.
            ReportError(e);
            Recover(input,e);
    	retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
        }
        finally 
    	{
        }
        return retval;
    }
    // $ANTLR end "primaryExpression"

    // $ANTLR start synpred1_MapCSS
    private void synpred1_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:60:4: ( OP_OR )
        // src/MapCSS/MapCSSParser.g:60:4: OP_OR
        {
        	// Each fragment tries to match a single token at the current position. Run through
        	// EvaluatePredicate, a mismatch only sets state.failed, and the input position is
        	// restored afterwards by EvaluatePredicate.
        	Match(input,OP_OR,Follow._OP_OR_in_synpred1_MapCSS4641); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred1_MapCSS

    // $ANTLR start synpred2_MapCSS
    private void synpred2_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:63:4: ( OP_AND )
        // src/MapCSS/MapCSSParser.g:63:4: OP_AND
        {
        	// As with the OP_OR fragment, an early return on failure leaves state.failed set, and
        	// resetting it is EvaluatePredicate's job.
        	Match(input,OP_AND,Follow._OP_AND_in_synpred2_MapCSS4760); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred2_MapCSS

    // $ANTLR start synpred3_MapCSS
    private void synpred3_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:72:4: ( OP_EQ )
        // src/MapCSS/MapCSSParser.g:72:4: OP_EQ
        {
        	Match(input,OP_EQ,Follow._OP_EQ_in_synpred3_MapCSS4889); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred3_MapCSS

    // $ANTLR start synpred4_MapCSS
    private void synpred4_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:73:6: ( OP_NEQ )
        // src/MapCSS/MapCSSParser.g:73:6: OP_NEQ
        {
        	Match(input,OP_NEQ,Follow._OP_NEQ_in_synpred4_MapCSS4924); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred4_MapCSS

    // $ANTLR start synpred5_MapCSS
    private void synpred5_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:81:4: ( OP_LT )
        // src/MapCSS/MapCSSParser.g:81:4: OP_LT
        {
        	Match(input,OP_LT,Follow._OP_LT_in_synpred5_MapCSS5055); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred5_MapCSS

    // $ANTLR start synpred6_MapCSS
    private void synpred6_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:82:5: ( OP_LE )
        // src/MapCSS/MapCSSParser.g:82:5: OP_LE
        {
        	Match(input,OP_LE,Follow._OP_LE_in_synpred6_MapCSS5088); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred6_MapCSS

    // $ANTLR start synpred7_MapCSS
    private void synpred7_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:83:5: ( OP_GT )
        // src/MapCSS/MapCSSParser.g:83:5: OP_GT
        {
        	Match(input,OP_GT,Follow._OP_GT_in_synpred7_MapCSS5121); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred7_MapCSS

    // $ANTLR start synpred8_MapCSS
    private void synpred8_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:84:5: ( OP_GE )
        // src/MapCSS/MapCSSParser.g:84:5: OP_GE
        {
        	Match(input,OP_GE,Follow._OP_GE_in_synpred8_MapCSS5154); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred8_MapCSS

    // $ANTLR start synpred9_MapCSS
    private void synpred9_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:117:5: ( OP_PLUS )
        // src/MapCSS/MapCSSParser.g:117:5: OP_PLUS
        {
        	Match(input,OP_PLUS,Follow._OP_PLUS_in_synpred9_MapCSS5269); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred9_MapCSS

    // $ANTLR start synpred10_MapCSS
    private void synpred10_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:118:6: ( '-' )
        // src/MapCSS/MapCSSParser.g:118:6: '-'
        {
        	// T__120 is '-' in tokenNames, the same token that may follow a bare identifier in
        	// primaryExpression.
        	Match(input,T__120,Follow._120_in_synpred10_MapCSS5303); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred10_MapCSS

    // $ANTLR start synpred11_MapCSS
    private void synpred11_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:149:5: ( OP_MUL )
        // src/MapCSS/MapCSSParser.g:149:5: OP_MUL
        {
        	Match(input,OP_MUL,Follow._OP_MUL_in_synpred11_MapCSS5414); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred11_MapCSS

    // $ANTLR start synpred12_MapCSS
    private void synpred12_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:150:4: ( DIV )
        // src/MapCSS/MapCSSParser.g:150:4: DIV
        {
        	Match(input,DIV,Follow._DIV_in_synpred12_MapCSS5445); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred12_MapCSS

    // $ANTLR start synpred13_MapCSS
    private void synpred13_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:151:5: ( OP_MOD )
        // src/MapCSS/MapCSSParser.g:151:5: OP_MOD
        {
        	Match(input,OP_MOD,Follow._OP_MOD_in_synpred13_MapCSS5476); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred13_MapCSS

    // $ANTLR start synpred14_MapCSS
    private void synpred14_MapCSS_fragment() {        // src/MapCSS/MapCSSParser.g:167:4: ( '!' )
        // src/MapCSS/MapCSSParser.g:167:4: '!'
        {
        	// This is the predicate that unaryExpression evaluates before committing to its
        	// negation branch.
        	Match(input,T__114,Follow._114_in_synpred14_MapCSS5598); if (state.failed) return ;

        }
    }
    // $ANTLR end synpred14_MapCSS


    private bool EvaluatePredicate(System.Action fragment)
    {
        // Runs a fragment speculatively and reports whether it matched, leaving the input position
        // and the failure flag as they were.
        bool success = false;
        // Raising the backtracking level makes Match report mismatches through state.failed rather
        // than throwing, and stops tree building in any rule the fragment reaches.
        state.backtracking++;
        // Mark records the current position so that Rewind can undo every token the fragment
        // consumed.
        int start = input.Mark();
        try
        {
            fragment();
        }
        catch (RecognitionException re)
        {
            // A RecognitionException is logged with its text; the result then depends on whatever
            // state.failed was set to before the exception.
            Log.TraceEvent("MapCSSParser", TraceEventType.Error, "impossible: " + re);
        }
        // The outcome has to be read before state.failed is cleared a few lines below.
        success = !state.failed;
        // Rewind restores the marked position, so a successful predicate still leaves the next
        // token unconsumed for the real match.
        input.Rewind(start);
        state.backtracking--;
        // Clearing the flag lets the caller continue normally even when the predicate did not
        // match.
        state.failed = false;
        return success;
    }

	#region DFA
	/// <summary>
	/// Calls the base initialisation first, then creates the DFA6 predictor bound to this parser
	/// instance.
	/// </summary>
	protected override void InitDFAs()
	{
		base.InitDFAs();
		dfa6 = new DFA6( this );

	}

	private partial class DFA6 : Antlr.Runtime.DFA
	{
		/// <summary>
		/// The DFA6 tables are packed strings, each unpacked once by the static initialisers below;
		/// the state machine reads them per state, so all tables have to describe the same set of
		/// states.
		/// </summary>
		private const string DFA6_eotS =
			"\u0036\uffff";
		private const string DFA6_eofS =
			"\u0036\uffff";
		private const string DFA6_minS =
			"\u0001\u0009\u0002\u0008\u0002\u0009\u0001\u0008\u0005\u0009\u0004\uffff\u0002\u0008\u0008\u002b"+
			"\u0001\u0009\u0003\u0008\u0001\u0009\u0001\u000f\u0001\u0008\u0001\u0009\u0001\u000f\u0006\u004d"+
			"\u0002\u0076\u000c\u004d";
		private const string DFA6_maxS =
			"\u0001\u0037\u0002\u007b\u0002\u0009\u0001\u007b\u0001\u0072\u0004\u0009\u0004\uffff\u0002\u007b"+
			"\u0004\u007c\u0004\u003f\u0001\u005a\u0003\u007b\u0001\u0077\u0001\u005a\u0001\u007b\u0002\u005a"+
			"\u0006\u004d\u0002\u0076\u000c\u004d";
		/// <summary>
		/// The accept table gives, per state, which alternative is predicted when that state is
		/// reached.
		/// </summary>
		private const string DFA6_acceptS =
			"\u000b\uffff\u0001\u0001\u0001\u0002\u0001\u0003\u0001\u0004\u0027\uffff";
		/// <summary>
		/// The special table marks states that need extra evaluation during prediction.
		/// </summary>
		private const string DFA6_specialS =
			"\u0036\uffff";
		/// <summary>
		/// There is one transition row per state, each giving the next state for the token types
		/// within that state's min..max range.
		/// </summary>
		private static readonly string[] DFA6_transitionS =
			{
				"\u0001\u0001\u002d\uffff\u0001\u0002",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0001\u0006\u0010\uffff\u0001\u000d\u0001\uffff"+
				"\u0001\u000e\u0003\uffff\u0001\u000c\u0013\uffff\u0001\u0005\u0027\uffff\u0001\u0003\u0001\u0008"+
				"\u0002\uffff\u0001\u000b\u0001\uffff\u0001\u0004\u0001\u0007\u0001\u000a",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0001\u0006\u0010\uffff\u0001\u000d\u0001\uffff"+
				"\u0001\u000e\u0003\uffff\u0001\u000c\u0013\uffff\u0001\u0005\u0027\uffff\u0001\u0003\u0001\u0008"+
				"\u0002\uffff\u0001\u000b\u0001\uffff\u0001\u0004\u0001\u0007\u0001\u000a",
				"\u0001\u000f",
				"\u0001\u0010",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0001\u0006\u0010\uffff\u0001\u000d\u0001\uffff"+
				"\u0001\u000e\u0003\uffff\u0001\u000c\u003c\uffff\u0001\u0008\u0002\uffff\u0001\u000b\u0002\uffff"+
				"\u0001\u0007\u0001\u000a",
				"\u0001\u0011\u0005\uffff\u0001\u0013\u0014\uffff\u0001\u0018\u0001\u0016\u001b\uffff\u0001\u0012"+
				"\u0005\uffff\u0001\u0017\u0001\u0015\u0011\uffff\u0001\u0014\u0017\uffff\u0001\u0019",
				"\u0001\u001a",
				"\u0001\u001b",
				"\u0001\u001c",
				"\u0001\u001d",
				"",
				"",
				"",
				"",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0001\u0006\u0010\uffff\u0001\u000d\u0001\uffff"+
				"\u0001\u000e\u0003\uffff\u0001\u000c\u0013\uffff\u0001\u0005\u0028\uffff\u0001\u0008\u0002\uffff"+
				"\u0001\u000b\u0002\uffff\u0001\u0007\u0001\u000a",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0001\u0006\u0010\uffff\u0001\u000d\u0001\uffff"+
				"\u0001\u000e\u0003\uffff\u0001\u000c\u0013\uffff\u0001\u0005\u0028\uffff\u0001\u0008\u0002\uffff"+
				"\u0001\u000b\u0002\uffff\u0001\u0007\u0001\u000a",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0001\u0021\u0004\uffff\u0001\u0020"+
				"\u0004\uffff\u0002\u0020\u000d\uffff\u0001\u001f\u0027\uffff\u0001\u001e\u0006\uffff\u0001\u0022",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0001\u0021\u0004\uffff\u0001\u0020"+
				"\u0004\uffff\u0002\u0020\u000d\uffff\u0001\u001f\u002e\uffff\u0001\u0022",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0005\uffff\u0001\u0020\u0004\uffff"+
				"\u0002\u0020\u000d\uffff\u0001\u001f\u002e\uffff\u0001\u0023",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0005\uffff\u0001\u0020\u0004\uffff"+
				"\u0002\u0020\u000d\uffff\u0001\u001f\u002e\uffff\u0001\u0023",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0005\uffff\u0001\u0020\u0004\uffff"+
				"\u0002\u0020",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0005\uffff\u0001\u0020\u0004\uffff"+
				"\u0002\u0020",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0005\uffff\u0001\u0020\u0004\uffff"+
				"\u0002\u0020",
				"\u0001\u0020\u0001\uffff\u0002\u0020\u0001\uffff\u0004\u0020\u0005\uffff\u0001\u0020\u0004\uffff"+
				"\u0002\u0020",
				"\u0001\u0024\u0005\uffff\u0001\u0026\u0031\uffff\u0001\u0025\u0018\uffff\u0001\u0027",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0011\uffff\u0001\u000d\u0001\uffff\u0001\u000e"+
				"\u0003\uffff\u0001\u000c\u003c\uffff\u0001\u0008\u0002\uffff\u0001\u000b\u0002\uffff\u0001\u0007"+
				"\u0001\u000a",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0011\uffff\u0001\u000d\u0001\uffff\u0001\u000e"+
				"\u0003\uffff\u0001\u000c\u003c\uffff\u0001\u0008\u0002\uffff\u0001\u000b\u0002\uffff\u0001\u0007"+
				"\u0001\u000a",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0011\uffff\u0001\u000d\u0001\uffff\u0001\u000e"+
				"\u0003\uffff\u0001\u000c\u003c\uffff\u0001\u0008\u0002\uffff\u0001\u000b\u0002\uffff\u0001\u0007"+
				"\u0001\u000a",
				"\u0001\u000c\u0015\uffff\u0001\u000b\u0011\uffff\u0001\u000d\u0001\uffff\u0001\u000e\u0003\uffff"+
				"\u0001\u000c\u003f\uffff\u0001\u000b",
				"\u0001\u0028\u004a\uffff\u0001\u0029",
				"\u0001\u0009\u0001\u000c\u0015\uffff\u0001\u000b\u0001\u0006\u0010\uffff\u0001\u000d\u0001\uffff"+
				"\u0001\u000e\u0003\uffff\u0001\u000c\u003c\uffff\u0001\u0008\u0002\uffff\u0001\u000b\u0002\uffff"+
				"\u0001\u0007\u0001\u000a",
				"\u0001\u002e\u0005\uffff\u0001\u0030\u0014\uffff\u0001\u002d\u0001\u002b\u001b\uffff\u0001\u002f"+
				"\u0005\uffff\u0001\u002c\u0001\u002a\u0011\uffff\u0001\u0031",
				"\u0001\u0032\u003e\uffff\u0001\u0034\u000b\uffff\u0001\u0033",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u0035",
				"\u0001\u0035",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f",
				"\u0001\u001f"
			};

        /// <summary>
        /// UnpackEncodedString expands the run-length pairs (count, value) of a packed string into
        /// a short array.
        /// </summary>
        private static readonly short[] DFA6_eot = DFA.UnpackEncodedString(DFA6_eotS);
        private static readonly short[] DFA6_eof = DFA.UnpackEncodedString(DFA6_eofS);
        /// <summary>
        /// The min and max tables are unpacked as chars because they hold token type bounds per
        /// state.
        /// </summary>
        private static readonly char[] DFA6_min = DFA.UnpackEncodedStringToUnsignedChars(DFA6_minS);
        private static readonly char[] DFA6_max = DFA.UnpackEncodedStringToUnsignedChars(DFA6_maxS);
        private static readonly short[] DFA6_accept = DFA.UnpackEncodedString(DFA6_acceptS);
        private static readonly short[] DFA6_special = DFA.UnpackEncodedString(DFA6_specialS);
        /// <summary>
        /// Filled row by row in the static constructor, since each state has its own packed string.
        /// </summary>
        private static readonly short[][] DFA6_transition;

        /// <summary>
        /// C# runs the static field initialisers before this body, so DFA6_transitionS is already
        /// available here.
        /// </summary>
        static DFA6()
        {
            // The number of packed rows fixes the number of states, giving one unpacked transition
            // array per state.
            int numStates = DFA6_transitionS.Length;
            DFA6_transition = new short[numStates][];
            for ( int i=0; i < numStates; i++ )
            {
                DFA6_transition[i] = DFA.UnpackEncodedString(DFA6_transitionS[i]);
            }}
	}

    /// <summary>
    /// The index is the token type, so entry 114 is '!', 117 is '(' and 118 is ')', which matches
    /// the T__ constants tested in the rules above. The first four entries are the runtime's
    /// reserved types, and the order must match the token type numbering.
    /// </summary>
    internal static readonly string[] tokenNames = new string[] {
        "<invalid>", // 0
        "<EOR>", // 1
        "<DOWN>", // 2
        "<UP>", // 3
        "ATTRIBUTE_SELECTOR", // 4
        "CHAR", // 5
        "CHILD_COMBINATOR", // 6
        "CLASS_SELECTOR", // 7
        "COLON", // 8
        "CSS_IDENT", // 9
        "DECLARATION", // 10
        "DECLARATION_BLOCK", // 11
        "DESCENDANT_COMBINATOR", // 12
        "DIGIT", // 13
        "DIV", // 14
        "DQUOTED_STRING", // 15
        "EBACKSLASH", // 16
        "EDQUOTE", // 17
        "ESQUOTE", // 18
        "EVAL", // 19
        "EVAL_CALL", // 20
        "FUNCTION_CALL", // 21
        "HEXCOLOR", // 22
        "HEXDIGIT", // 23
        "HWS", // 24
        "IDENTS", // 25
        "IMPORT", // 26
        "INCREMENT", // 27
        "INDEX", // 28
        "INDEX_SELECTOR", // 29
        "LAYER_ID_SELECTOR", // 30
        "LBRACE", // 31
        "LBRACKET", // 32
        "LIST", // 33
        "ML_COMMENT", // 34
        "NCOMPONENT", // 35
        "NEGATIVE_FLOAT", // 36
        "NEGATIVE_INT", // 37
        "NMCHAR", // 38
        "NMSTART", // 39
        "NONASCII", // 40
        "NUMBER", // 41
        "OP_AND", // 42
        "OP_CONTAINS", // 43
        "OP_DIV", // 44
        "OP_ENDS_WITH", // 45
        "OP_EQ", // 46
        "OP_EXIST", // 47
        "OP_GE", // 48
        "OP_GT", // 49
        "OP_LE", // 50
        "OP_LT", // 51
        "OP_MATCH", // 52
        "OP_MINUS", // 53
        "OP_MOD", // 54
        "OP_MUL", // 55
        "OP_NEGATE", // 56
        "OP_NEQ", // 57
        "OP_NOT", // 58
        "OP_NOT_EXIST", // 59
        "OP_OR", // 60
        "OP_PLUS", // 61
        "OP_STARTS_WITH", // 62
        "OP_SUBSTRING", // 63
        "OP_TRUTHY", // 64
        "OSM_TAG", // 65
        "P", // 66
        "PARENT_COMBINATOR", // 67
        "PERCENTAGE", // 68
        "PIXELS", // 69
        "POINTS", // 70
        "POSITIVE_FLOAT", // 71
        "POSITIVE_INT", // 72
        "PREDICATE", // 73
        "PSEUDO_CLASS_SELECTOR", // 74
        "RANGE", // 75
        "RBRACE", // 76
        "RBRACKET", // 77
        "REGEXP", // 78
        "REGEX_CHAR", // 79
        "REGEX_ESCAPE", // 80
        "REGEX_START", // 81
        "RGB", // 82
        "RGBA", // 83
        "ROLE", // 84
        "ROLE_SELECTOR", // 85
        "RULE", // 86
        "SEMICOLON", // 87
        "SIMPLE_SELECTOR", // 88
        "SL_COMMENT", // 89
        "SQUOTED_STRING", // 90
        "STYLESHEET", // 91
        "T", // 92
        "TAGSEPARATOR", // 93
        "TYPE_SELECTOR", // 94
        "UNICODE", // 95
        "URL", // 96
        "URLCONTENT", // 97
        "VALUE_FLOAT", // 98
        "VALUE_INCREMENT", // 99
        "VALUE_INT", // 100
        "VALUE_KEYWORD", // 101
        "VALUE_LIST", // 102
        "VALUE_PERCENTAGE", // 103
        "VALUE_PIXELS", // 104
        "VALUE_POINTS", // 105
        "VALUE_QUOTED", // 106
        "VALUE_REGEXP", // 107
        "VALUE_RGB", // 108
        "VALUE_RGBA", // 109
        "VALUE_URL", // 110
        "WS", // 111
        "X", // 112
        "ZOOM_SELECTOR", // 113
        "'!'", // 114
        "'!.'", // 115
        "'!:'", // 116
        "'('", // 117
        "')'", // 118
        "','", // 119
        "'-'", // 120
        "'.'", // 121
        "':!'", // 122
        "'::'", // 123
        "'?'"
    };
	#endregion 
}
