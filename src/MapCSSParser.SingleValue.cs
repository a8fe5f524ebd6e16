/*
 * Turns the tokens of one MapCSS property value into an AST subtree, and parses an expression by
 * handing it to logicalExpression. single_value reads the next token type without consuming it,
 * picks one of fifteen alternatives, matches that alternative's tokens or subrule, and, only when
 * not backtracking, builds VALUE_* nodes through adaptor. Both methods share the parser's input
 * stream, adaptor and state: state.backtracking turns off tree building, and state.failed makes
 * each step return early. On a RecognitionException each method reports the error, recovers, and
 * returns an error node instead of throwing.
 */
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class MapCSSParser : Parser {

	#region Rules

	/// <summary>
	/// Decides with a single token of lookahead; the returned scope holds Start, Stop and a Tree
	/// that, outside backtracking, is one value node or subtree.
	/// </summary>
	[GrammarRule("single_value")]
	private AstParserRuleReturnScope<object, IToken> single_value()
	{
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		// Recording the first token now lets SetTokenBoundaries and the error node span the whole
		// value at the end.
		retval.Start = input.LT(1);

		object root_0 = null;

		// The named tokens below are kept so that the rewrites can build nodes from them after
		// every element has matched; token is reused by the eight single-token alternatives.
		IToken token = null;
		IToken t3 = null;
		IToken t4 = null;
		IToken t5 = null;
		IToken t6 = null;
		IToken t7 = null;
		IToken t8 = null;
		IToken hexColor = null;
		IToken osmTag = null;
		IToken t16 = null;
		IToken rgb = null;
		IToken rgba = null;
		IToken char_literal18 = null;
		IToken char_literal21 = null;
		IToken char_literal24 = null;
		IToken char_literal26 = null;
		IToken char_literal29 = null;
		IToken char_literal31 = null;
		IToken char_literal34 = null;
		IToken char_literal36 = null;
        IToken char_literal39 = null;
        AstParserRuleReturnScope<object, IToken> num27 = null;
		AstParserRuleReturnScope<object, IToken> quoted41 = null;
		AstParserRuleReturnScope<object, IToken> cssident42 = null;

		// Each matched element is added to its stream only when not backtracking; the rewrites
		// below build their nodes from the saved local tokens and subrule results.
		RewriteRuleTokenStream stream_POSITIVE_INT = new RewriteRuleTokenStream(adaptor, "token POSITIVE_INT");
		RewriteRuleTokenStream stream_NEGATIVE_INT = new RewriteRuleTokenStream(adaptor, "token NEGATIVE_INT");
		RewriteRuleTokenStream stream_POSITIVE_FLOAT = new RewriteRuleTokenStream(adaptor, "token POSITIVE_FLOAT");
		RewriteRuleTokenStream stream_NEGATIVE_FLOAT = new RewriteRuleTokenStream(adaptor, "token NEGATIVE_FLOAT");
		RewriteRuleTokenStream stream_INCREMENT = new RewriteRuleTokenStream(adaptor, "token INCREMENT");
        RewriteRuleTokenStream stream_POINTS = new RewriteRuleTokenStream(adaptor, "token POINTS");
        RewriteRuleTokenStream stream_PIXELS = new RewriteRuleTokenStream(adaptor, "token PIXELS");
        RewriteRuleTokenStream stream_PERCENTAGE = new RewriteRuleTokenStream(adaptor, "token PERCENTAGE");
		RewriteRuleTokenStream stream_URL = new RewriteRuleTokenStream(adaptor, "token URL");
		RewriteRuleTokenStream stream_RGB = new RewriteRuleTokenStream(adaptor, "token RGB");
		RewriteRuleTokenStream stream_117 = new RewriteRuleTokenStream(adaptor, "token 117");
		RewriteRuleTokenStream stream_119 = new RewriteRuleTokenStream(adaptor, "token 119");
		RewriteRuleTokenStream stream_118 = new RewriteRuleTokenStream(adaptor, "token 118");
		RewriteRuleTokenStream stream_RGBA = new RewriteRuleTokenStream(adaptor, "token RGBA");
		RewriteRuleTokenStream stream_HEXCOLOR = new RewriteRuleTokenStream(adaptor, "token HEXCOLOR");
		RewriteRuleTokenStream stream_OSM_TAG = new RewriteRuleTokenStream(adaptor, "token OSM_TAG");
		RewriteRuleSubtreeStream stream_num = new RewriteRuleSubtreeStream(adaptor, "rule num");
		RewriteRuleSubtreeStream stream_quoted = new RewriteRuleSubtreeStream(adaptor, "rule quoted");
        try {
			// Every case of the switch below assigns alt76, and the default path leaves before
			// alt76 is read, so the initial 15 never picks an alternative.
			int alt76 = 15;
			switch ( input.LA(1) ) {
			case POSITIVE_INT:
				{
				alt76 = 1;
				}
				break;
			case NEGATIVE_INT:
				{
				alt76 = 2;
				}
				break;
			case POSITIVE_FLOAT:
				{
				alt76 = 3;
				}
				break;
			case NEGATIVE_FLOAT:
				{
				alt76 = 4;
				}
				break;
			case INCREMENT:
				{
				alt76 = 5;
				}
				break;
			case POINTS:
				{
				alt76 = 6;
				}
				break;
			case PIXELS:
				{
				alt76 = 7;
				}
				break;
			case PERCENTAGE:
				{
				alt76 = 8;
				}
				break;
			case URL:
				{
				alt76 = 9;
				}
				break;
			case RGB:
				{
				alt76 = 10;
				}
				break;
			case RGBA:
				{
				alt76 = 11;
				}
				break;
			case HEXCOLOR:
				{
				alt76 = 12;
				}
				break;
			case DQUOTED_STRING:
			// SQUOTED_STRING is treated like DQUOTED_STRING because both can start the quoted rule.
			case SQUOTED_STRING:
				{
				alt76 = 13;
				}
				break;
			case OSM_TAG:
				{
				alt76 = 14;
				}
				break;
			// CSS_IDENT is the only first token that leads to cssident here; other identifier
			// forms fall to the NoViableAltException below.
			case CSS_IDENT:
				{
				alt76 = 15;
				}
				break;
			default:
				// While backtracking, a bad first token only sets state.failed so the caller can
				// try another path; otherwise the NoViableAltException is caught below and becomes
				// an error node.
				if (state.backtracking > 0) {state.failed = true; return retval;}
				NoViableAltException nvae =
					new NoViableAltException("", 30, 0, input, 1);

				throw nvae;
			}

			switch (alt76) 
			{
			case 1:
				// POSITIVE_INT
				{
				// Match consumes the token; if it fails while backtracking, state.failed is set
				// and the method returns with no tree.
				token = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4163); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				// root_0 is still null here, so this assignment is replaced once the rewrite has
				// filled the new nil root.
				retval.Tree = root_0;

				// A nil root is a flat list; with one child, RulePostProcessing later reduces it
				// to that child, so the rule returns a bare VALUE_INT node.
				root_0 = adaptor.Nil();
				// -> VALUE_INT[$POSITIVE_INT]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_INT, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 2:
				// NEGATIVE_INT
				{
				// Negative integers get the same VALUE_INT type as positive ones; the node is
				// created from the matched token, so its text and position are kept.
				token = (IToken)Match(input,NEGATIVE_INT,Follow._NEGATIVE_INT_in_single_value4186); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_NEGATIVE_INT.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_INT[$NEGATIVE_INT]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_INT, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 3:
				// POSITIVE_FLOAT
				{
				// Positive and negative floats both become VALUE_FLOAT nodes made from the matched
				// token.
				token = (IToken)Match(input,POSITIVE_FLOAT,Follow._POSITIVE_FLOAT_in_single_value4209); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_FLOAT.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_FLOAT[$POSITIVE_FLOAT]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_FLOAT, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 4:
				// NEGATIVE_FLOAT
				{
				token = (IToken)Match(input,NEGATIVE_FLOAT,Follow._NEGATIVE_FLOAT_in_single_value4230); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_NEGATIVE_FLOAT.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_FLOAT[$NEGATIVE_FLOAT]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_FLOAT, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 5:
				// INCREMENT
				{
				// INCREMENT gets its own node type, so later stages can tell it apart from a plain
				// number by type alone.
				token = (IToken)Match(input,INCREMENT,Follow._INCREMENT_in_single_value4252); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_INCREMENT.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_INCREMENT[$INCREMENT]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_INCREMENT, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 6:
				// POINTS
				{
				// Points, pixels and percentages each map to a distinct node type, so the unit is
				// carried by the type and the token text stays unchanged.
				token = (IToken)Match(input,POINTS,Follow._POINTS_in_single_value4278); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POINTS.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_POINTS[$POINTS]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_POINTS, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 7:
				// PIXELS
				{
				token = (IToken)Match(input,PIXELS,Follow._PIXELS_in_single_value4295); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_PIXELS.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_PIXELS[$PIXELS]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_PIXELS, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 8:
				// PERCENTAGE
				{
				token = (IToken)Match(input,PERCENTAGE,Follow._PERCENTAGE_in_single_value4315); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_PERCENTAGE.Add(token);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_PERCENTAGE[$PERCENTAGE]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_PERCENTAGE, token));

				retval.Tree = root_0;
				}

				}
				break;
			case 9:
				// URL
				{
				t16=(IToken)Match(input,URL,Follow._URL_in_single_value4330); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_URL.Add(t16);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_URL[_extractUrl($URL)]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_URL, _extractUrl(t16)));

				retval.Tree = root_0;
				}

				}
				break;
			case 10:
				// RGB '(' t3= POSITIVE_INT ',' t4= POSITIVE_INT ',' t5= POSITIVE_INT ')'
				{
				// The tokens must come in the exact order RGB '(' int ',' int ',' int ')'; any
				// other token stops the match, and only POSITIVE_INT is accepted, so a negative or
				// float component fails here.
				rgb = (IToken)Match(input,RGB,Follow._RGB_in_single_value4345); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_RGB.Add(rgb);

				char_literal18=(IToken)Match(input,T__117,Follow._117_in_single_value4347); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_117.Add(char_literal18);

				t3 = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4351); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(t3);

				char_literal21=(IToken)Match(input,T__119,Follow._119_in_single_value4353); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_119.Add(char_literal21);

				t4 = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4357); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(t4);

				char_literal24=(IToken)Match(input,T__119,Follow._119_in_single_value4359); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_119.Add(char_literal24);

				t5 = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4363); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(t5);

				char_literal26=(IToken)Match(input,T__118,Follow._118_in_single_value4365); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_118.Add(char_literal26);



				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> ^( VALUE_RGB[\"VALUE_RGB\"] VALUE_INT[$t3] VALUE_INT[$t4] VALUE_INT[$t5] )
				{
					{
					// BecomeRoot makes an imaginary VALUE_RGB node the parent; children are added
					// in source order, e.g. rgb(255,128,0) gives ^(VALUE_RGB VALUE_INT[255]
					// VALUE_INT[128] VALUE_INT[0]).
					object root_1 = adaptor.Nil();
					root_1 = adaptor.BecomeRoot(adaptor.Create(VALUE_RGB, "VALUE_RGB"), root_1);
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, t3));
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, t4));
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, t5));

					// The finished subtree goes under the nil root so that RulePostProcessing
					// returns the VALUE_RGB subtree itself.
					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 11:
				// RGBA '(' t6= POSITIVE_INT ',' t7= POSITIVE_INT ',' t8= POSITIVE_INT ',' num ')'
				{
				// Same pattern as rgb, but a fourth ',' is followed by the num subrule instead of
				// another POSITIVE_INT.
				rgba = (IToken)Match(input,RGBA,Follow._RGBA_in_single_value4408); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_RGBA.Add(rgba);

				char_literal29=(IToken)Match(input,T__117,Follow._117_in_single_value4410); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_117.Add(char_literal29);

				t6 = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4414); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(t6);

				char_literal31=(IToken)Match(input,T__119,Follow._119_in_single_value4416); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_119.Add(char_literal31);

				t7 = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4420); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(t7);

				char_literal34=(IToken)Match(input,T__119,Follow._119_in_single_value4422); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_119.Add(char_literal34);

				t8 = (IToken)Match(input,POSITIVE_INT,Follow._POSITIVE_INT_in_single_value4426); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_POSITIVE_INT.Add(t8);

				char_literal36=(IToken)Match(input,T__119,Follow._119_in_single_value4428); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_119.Add(char_literal36);

				// PushFollow and PopFollow keep the follow-set stack that error recovery uses
				// while num is parsed.
				PushFollow(Follow._num_in_single_value4432);
				num27 = num();
				PopFollow();
				// This check comes before num27.Tree is read, because a failed num while
				// backtracking returns with no tree.
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_num.Add(num27.Tree);
				char_literal39=(IToken)Match(input,T__118,Follow._118_in_single_value4434); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_118.Add(char_literal39);



				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> ^( VALUE_RGBA[\"VALUE_RGBA\"] VALUE_INT[$t6] VALUE_INT[$t7] VALUE_INT[$t8] VALUE_FLOAT[$num.text] )
				{
					{
					object root_1 = adaptor.Nil();
					root_1 = adaptor.BecomeRoot(adaptor.Create(VALUE_RGBA, "VALUE_RGBA"), root_1);
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, t6));
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, t7));
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, t8));
					// The fourth child takes the source text spanning num's first and last tokens
					// instead of num's tree; if num matched 0.5, this child is VALUE_FLOAT with
					// text "0.5".
					adaptor.AddChild(root_1, adaptor.Create(VALUE_FLOAT, (num27 != null ? input.ToString(num27.Start,num27.Stop) : null)));

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 12:
				// HEXCOLOR
				{
				// A hex colour is rewritten into the same VALUE_RGB shape as rgb(...), so later
				// stages see only one colour form.
				hexColor = (IToken)Match(input,HEXCOLOR,Follow._HEXCOLOR_in_single_value4469); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_HEXCOLOR.Add(hexColor);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> ^( VALUE_RGB[\"VALUE_RGB\"] VALUE_INT[_red($HEXCOLOR)] VALUE_INT[_green($HEXCOLOR)] VALUE_INT[_blue($HEXCOLOR)] )
				{
					{
					object root_1 = adaptor.Nil();
					root_1 = adaptor.BecomeRoot(adaptor.Create(VALUE_RGB, "VALUE_RGB"), root_1);
					// Each component node is built from what _red, _green and _blue return for the
					// same HEXCOLOR token.
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, _red(hexColor)));
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, _green(hexColor)));
					adaptor.AddChild(root_1, adaptor.Create(VALUE_INT, _blue(hexColor)));

					adaptor.AddChild(root_0, root_1);
					}

				}

				retval.Tree = root_0;
				}

				}
				break;
			case 13:
				// quoted
				{
				// Both single- and double-quoted strings go through the quoted subrule; its tree
				// is dropped and only its source text is kept below.
				PushFollow(Follow._quoted_in_single_value4494);
				quoted41 = quoted();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) stream_quoted.Add(quoted41.Tree);

				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_QUOTED[$quoted.text]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_QUOTED, (quoted41 != null ? input.ToString(quoted41.Start,quoted41.Stop) : null)));

				retval.Tree = root_0;
				}

				}
				break;
			case 14:
				// OSM_TAG
				{
				// An OSM_TAG value becomes a VALUE_KEYWORD node made from the tag token.
				osmTag = (IToken)Match(input,OSM_TAG,Follow._OSM_TAG_in_single_value4526); if (state.failed) return retval; 
				if ( state.backtracking == 0 ) stream_OSM_TAG.Add(osmTag);


				// AST REWRITE
				if ( state.backtracking == 0 ) {
				retval.Tree = root_0;

				root_0 = adaptor.Nil();
				// -> VALUE_KEYWORD[$OSM_TAG]
				adaptor.AddChild(root_0, adaptor.Create(VALUE_KEYWORD, osmTag));

				retval.Tree = root_0;
				}

				}
				break;
			case 15:
				// cssident
				{
				// This alternative has no rewrite: the nil root is created up front and cssident's
				// own tree is added unchanged, so the node type comes from cssident.
				root_0 = adaptor.Nil();

				PushFollow(Follow._cssident_in_single_value4556);
				cssident42 = cssident();
				PopFollow();
				if (state.failed) return retval;
				if ( state.backtracking == 0 ) adaptor.AddChild(root_0, cssident42.Tree);

				}
				break;

			}
			// LT(-1) is the last token consumed, so Start through Stop spans the whole value.
			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			// Tree building and token boundaries are skipped while backtracking, so a speculative
			// parse leaves no AST behind.
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
        }

		catch (RecognitionException re) {
			// ReportError prints the problem, and Recover consumes tokens until the parser can
			// resume, so callers get an error node spanning from Start to the last token consumed
			// instead of an exception.
			ReportError(re);
			Recover(input, re);
			retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		return retval;
	}
	// $ANTLR end "single_value"

	// $ANTLR start "expr"
	// expr : logicalExpression ;
	[GrammarRule("expr")]
	private AstParserRuleReturnScope<object, IToken> expr()
	{
		// expr only wraps logicalExpression: its tree goes under a nil root, which
		// RulePostProcessing reduces to that tree, now marked with expr's token boundaries.
		AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
		retval.Start = input.LT(1);

		object root_0 = null;

		AstParserRuleReturnScope<object, IToken> logicalExpression1 = null;

		try {
			{
			root_0 = adaptor.Nil();

			PushFollow(Follow._logicalExpression_in_expr4577);
			logicalExpression1 = logicalExpression();
			PopFollow();
			// A failure while backtracking returns at once, before logicalExpression1.Tree is
			// used.
			if (state.failed) return retval;
			if ( state.backtracking == 0 ) adaptor.AddChild(root_0, logicalExpression1.Tree);

			}

			retval.Stop = input.LT(-1);

			if ( state.backtracking == 0 )
			{
			retval.Tree = adaptor.RulePostProcessing(root_0);
			adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
			}
        }

		catch (RecognitionException re) {
			// As in single_value, the error is reported, recovery runs, and an error node replaces
			// the tree, so no RecognitionException leaves expr.
			ReportError(re);
			Recover(input, re);
			retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), re);

		}
		return retval;
	}
	// $ANTLR end "expr"

	#endregion Rules
}
