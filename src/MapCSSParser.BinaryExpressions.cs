    /*
     * Parses the binary-operator layers of MapCSS expressions, from comparisons down to
     * multiplication, and builds a syntax tree rooted at the operator for each.
     * relationalExpression calls additiveExpression, which calls multiplicativeExpression, which
     * calls unaryExpression, so operators further down that chain bind tighter. Each rule parses
     * its first operand, peeks at one token, confirms an operator choice with a syntactic
     * predicate, and otherwise accepts only a fixed set of tokens that may follow. While
     * state.backtracking is above zero the rules only recognise input and signal failure through
     * state.failed. At zero they build trees and report errors.
     */
    using Antlr.Runtime;

    using Antlr.Runtime.Tree;
    using RewriteRuleITokenStream = Antlr.Runtime.Tree.RewriteRuleTokenStream;
    public partial class MapCSSParser : Parser {
        /// <summary>
        /// Parses one additive operand, optionally followed by a single comparison operator and a
        /// second additive operand. It returns either ^(op left right) or the lone operand tree.
        /// Because the right side is an additiveExpression and not another relationalExpression,
        /// this rule consumes at most one comparison. Any following operator is left in the input
        /// for the caller.
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("relationalExpression")]
        private Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> relationalExpression() {
            // Start is the first token of the rule. It is used later for the tree's token
            // boundaries and, on a recognition error, as the start of the error node.
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> retval = new Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);
            // Stays null until a rewrite replaces it with a nil list node. RulePostProcessing
            // later unwraps that node.
            object root_0 = null;
            // These hold the matched operator token and each operand's result. Only one operator
            // variable and one right-operand variable get set, chosen by the alternative taken.
            Antlr.Runtime.IToken OP_LT380 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken OP_LE383 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken OP_GT386 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken OP_GE389 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression379 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression381 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression384 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression387 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression390 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            // Rewrite streams buffer matched tokens and subtrees until the AST rewrite consumes
            // them. They are filled only when not backtracking, so speculative parses build no
            // trees.
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_LT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_LT");
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_LE = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_LE");
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_GT = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_GT");
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_GE = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_GE");
            // This one stream receives both the left operand and, when a comparison follows, the
            // right operand, in that order. The rewrite relies on that order to place the
            // children.
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_additiveExpression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule additiveExpression");
            try {
                // Pushes the follow set for this call site so error recovery inside
                // additiveExpression knows which tokens may come next. PopFollow must run after
                // each call to keep the stack balanced.
                PushFollow(Follow._additiveExpression_in_relationalExpression5037);
                additiveExpression379 = additiveExpression();
                PopFollow();
                // While backtracking, a failed sub-rule sets state.failed instead of throwing.
                // Every caller must check it and bail out at once so the failure propagates up to
                // the predicate that started the speculation.
                if (state.failed) return retval;
                if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression379.Tree);
                // Decision variable for the five alternatives. It starts at 5, the no-operator
                // case, but every path below either assigns it explicitly or leaves the rule.
                int alt4 = 5;
                // Peeks at the next token's type without consuming it. The whole decision rests on
                // this one token plus the predicates.
                int LA4_6 = input.LA(1);
                // A comparison operator alone is not enough. The synpred fragment is tried
                // speculatively and must succeed too. If the token is OP_LT but the predicate
                // fails, control reaches the switch below, where OP_LT is not listed, so it fails
                // there.
                if ((LA4_6 == OP_LT) && (EvaluatePredicate(synpred5_MapCSS_fragment))) {
                    alt4 = 1;
                }
                else if ((LA4_6 == OP_LE) && (EvaluatePredicate(synpred6_MapCSS_fragment))) {
                    alt4 = 2;
                }
                else if ((LA4_6 == OP_GT) && (EvaluatePredicate(synpred7_MapCSS_fragment))) {
                    alt4 = 3;
                }
                else if ((LA4_6 == OP_GE) && (EvaluatePredicate(synpred8_MapCSS_fragment))) {
                    alt4 = 4;
                }
                else {
                    // Tokens that may end a relational expression. Seeing one of them means no
                    // comparison follows, and only the left operand is kept.
                    switch (LA4_6) {
                        case OP_AND:
                        case OP_EQ:
                        case OP_NEQ:
                        case OP_OR:
                        case T__118:
                        case T__119: {
                            alt4 = 5;
                        }
                        break;
                        default: {
                            // During speculative parsing an unexpected token just marks failure
                            // and returns, so the enclosing predicate can try another path without
                            // an exception.
                            if (state.backtracking > 0) {
                                state.failed = true;
                                return retval;
                            }
                            // Outside backtracking, any token not listed above, including a
                            // comparison whose predicate failed, raises this exception. The catch
                            // block at the end of the rule handles it.
                            NoViableAltException nvae = new NoViableAltException("", 35, 0, input, 1);
                            throw nvae;
                        }
                    }
                }
                // Each of the four operator alternatives below follows the same steps: match the
                // operator, parse the right operand, then rebuild the tree with the operator as
                // root.
                switch (alt4) {
                    case 1: {
                        // OP_LT additiveExpression
                        {
                            // Match consumes the expected token and returns it. On a mismatch
                            // while backtracking it sets state.failed, which is why the check
                            // follows.
                            OP_LT380 = (Antlr.Runtime.IToken)Match(input, OP_LT, Follow._OP_LT_in_relationalExpression5061);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_LT.Add(OP_LT380);
                            PushFollow(Follow._additiveExpression_in_relationalExpression5063);
                            additiveExpression381 = additiveExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression381.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          OP_LT, additiveExpression, additiveExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                // A fresh nil node acts as a list holder for the rewrite output.
                                // The operator subtree is added to it as its only child.
                                root_0 = adaptor.Nil();
                                // -> ^( OP_LT additiveExpression additiveExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        // BecomeRoot makes the OP_LT token node the parent of the
                                        // (still empty) nil list, giving the operator root that
                                        // the operands attach to.
                                        root_1 = adaptor.BecomeRoot(stream_OP_LT.NextNode(), root_1);
                                        // The stream must hold at least one operand tree, or the
                                        // rewrite has nothing to attach. An empty stream throws
                                        // RewriteEarlyExitException.
                                        if (!(stream_additiveExpression.HasNext)) {
                                            throw new Antlr.Runtime.Tree.RewriteEarlyExitException();
                                        }
                                        // Drains the stream in insertion order, so the left
                                        // operand becomes the first child and the right the
                                        // second. For "3 < 5" this yields (OP_LT 3 5).
                                        while (stream_additiveExpression.HasNext) {
                                            adaptor.AddChild(root_1, stream_additiveExpression.NextTree());
                                        }
                                        // Rewinds the stream so its contents could be read again.
                                        // Nothing below reads it in this alternative.
                                        stream_additiveExpression.Reset();
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                // Publishes the list holder as the rule's tree. Post-processing at
                                // the end of the rule unwraps it to the OP_LT node.
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 2: {
                        // OP_LE additiveExpression
                        {
                            // Same pattern as the OP_LT alternative, with OP_LE as root and the
                            // two operand trees in source order as children.
                            OP_LE383 = (Antlr.Runtime.IToken)Match(input, OP_LE, Follow._OP_LE_in_relationalExpression5094);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_LE.Add(OP_LE383);
                            PushFollow(Follow._additiveExpression_in_relationalExpression5096);
                            additiveExpression384 = additiveExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression384.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          OP_LE, additiveExpression, additiveExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_LE additiveExpression additiveExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        // The matched OP_LE token itself becomes the root node, so
                                        // the tree keeps the token's text and position.
                                        root_1 = adaptor.BecomeRoot(stream_OP_LE.NextNode(), root_1);
                                        if (!(stream_additiveExpression.HasNext)) {
                                            throw new Antlr.Runtime.Tree.RewriteEarlyExitException();
                                        }
                                        while (stream_additiveExpression.HasNext) {
                                            adaptor.AddChild(root_1, stream_additiveExpression.NextTree());
                                        }
                                        stream_additiveExpression.Reset();
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 3: {
                        // OP_GT additiveExpression
                        {
                            // Same pattern again for OP_GT: match the operator, parse the right
                            // operand, root the two operands under the OP_GT token.
                            OP_GT386 = (Antlr.Runtime.IToken)Match(input, OP_GT, Follow._OP_GT_in_relationalExpression5127);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_GT.Add(OP_GT386);
                            PushFollow(Follow._additiveExpression_in_relationalExpression5129);
                            additiveExpression387 = additiveExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression387.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          additiveExpression, additiveExpression, OP_GT
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_GT additiveExpression additiveExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        root_1 = adaptor.BecomeRoot(stream_OP_GT.NextNode(), root_1);
                                        if (!(stream_additiveExpression.HasNext)) {
                                            throw new Antlr.Runtime.Tree.RewriteEarlyExitException();
                                        }
                                        while (stream_additiveExpression.HasNext) {
                                            adaptor.AddChild(root_1, stream_additiveExpression.NextTree());
                                        }
                                        stream_additiveExpression.Reset();
                                        // The OP_GT subtree is the only child of the nil holder.
                                        // It is the whole result of this rule.
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 4: {
                        // OP_GE additiveExpression
                        {
                            // Same pattern for OP_GE. The left operand comes from the stream first
                            // and the right second, as in the other comparisons.
                            OP_GE389 = (Antlr.Runtime.IToken)Match(input, OP_GE, Follow._OP_GE_in_relationalExpression5160);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_GE.Add(OP_GE389);
                            PushFollow(Follow._additiveExpression_in_relationalExpression5162);
                            additiveExpression390 = additiveExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression390.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          additiveExpression, additiveExpression, OP_GE
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_GE additiveExpression additiveExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        root_1 = adaptor.BecomeRoot(stream_OP_GE.NextNode(), root_1);
                                        if (!(stream_additiveExpression.HasNext)) {
                                            throw new Antlr.Runtime.Tree.RewriteEarlyExitException();
                                        }
                                        while (stream_additiveExpression.HasNext) {
                                            adaptor.AddChild(root_1, stream_additiveExpression.NextTree());
                                        }
                                        // Reset leaves the stream reusable, matching the other
                                        // comparison alternatives.
                                        stream_additiveExpression.Reset();
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 5: {
                        {
                            // The no-operator alternative consumes no further tokens. It only
                            // passes the single buffered operand tree through unchanged.
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          additiveExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> additiveExpression
                                {
                                    // NextTree returns the one left-operand tree added before the
                                    // decision. No operator node wraps it.
                                    adaptor.AddChild(root_0, stream_additiveExpression.NextTree());
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                }
                // LT(-1) is the last token consumed by this rule. Together with Start it bounds
                // the source span of the result.
                retval.Stop = input.LT(-1);
                if ((state.backtracking == 0)) {
                    // RulePostProcessing unwraps the nil holder when it has a single child, so the
                    // caller receives the operator node or lone operand directly.
                    retval.Tree = adaptor.RulePostProcessing(root_0);
                    // Records the first and last token of the span on the tree. Later stages can
                    // use them to map nodes back to source text.
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException e) {
                // Errors are reported and recovered here rather than passed up. The caller gets a
                // return value holding an error node instead of an exception.
                ReportError(e);
                // Recover skips tokens to resynchronise using the follow sets pushed by callers,
                // so parsing can continue after a malformed comparison.
                Recover(input, e);
                // The error node spans from the rule's first token to the last consumed one,
                // standing in the tree where the expression should be.
                retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
            }
            // On a state.failed early return during backtracking, Tree is still null. Callers
            // check state.failed before reading it.
            return retval;
        }

        /// <summary>
        /// Parses one multiplicative operand, optionally followed by OP_PLUS or the '-' token
        /// (T__120) and a full additive expression. The rule recurses on itself for the right side,
        /// so chains nest to the right. For "10 - 4 - 3", 10 is parsed, '-' is matched, and the
        /// recursive call builds OP_MINUS(4, 3), giving OP_MINUS(10, OP_MINUS(4, 3)).
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("additiveExpression")]
        private Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression() {
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> retval = new Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);
            object root_0 = null;
            Antlr.Runtime.IToken OP_PLUS391 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken char_literal394 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> multiplicativeExpression392 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression393 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> additiveExpression395 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            // Buffers the '-' token when matched. The rewrite below never reads this stream,
            // because the tree root is a newly created OP_MINUS node.
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_PLUS = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_PLUS");
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_120 = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token 120");
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_multiplicativeExpression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule multiplicativeExpression");
            // Holds the right operand only. The left operand is kept separately in the
            // multiplicative stream, so each rewrite reads exactly one tree from each stream.
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_additiveExpression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule additiveExpression");
            try {
                // The left operand is always a multiplicativeExpression, which binds tighter than
                // plus and minus.
                PushFollow(Follow._multiplicativeExpression_in_additiveExpression5250);
                multiplicativeExpression392 = multiplicativeExpression();
                PopFollow();
                if (state.failed) return retval;
                if ((state.backtracking == 0)) stream_multiplicativeExpression.Add(multiplicativeExpression392.Tree);
                // Three alternatives: OP_PLUS, the '-' token, or no operator. Each is assigned
                // explicitly below, or the rule exits.
                int alt5 = 3;
                int LA5_11 = input.LA(1);
                // As in the comparison rule, the operator token must also pass its speculative
                // predicate before the operator alternative is chosen.
                if ((LA5_11 == OP_PLUS) && (EvaluatePredicate(synpred9_MapCSS_fragment))) {
                    alt5 = 1;
                }
                else if ((LA5_11 == T__120) && (EvaluatePredicate(synpred10_MapCSS_fragment))) {
                    alt5 = 2;
                }
                else {
                    // Tokens that may end an additive expression. This set includes the four
                    // comparison operators, so a comparison can follow the sum in
                    // relationalExpression.
                    switch (LA5_11) {
                        case OP_AND:
                        case OP_EQ:
                        case OP_GE:
                        case OP_GT:
                        case OP_LE:
                        case OP_LT:
                        case OP_NEQ:
                        case OP_OR:
                        case T__118:
                        case T__119: {
                            alt5 = 3;
                        }
                        break;
                        default: {
                            if (state.backtracking > 0) {
                                state.failed = true;
                                return retval;
                            }
                            // Reached when the next token is neither a usable operator nor a
                            // listed follower, for example OP_PLUS whose predicate failed, since
                            // OP_PLUS is not in the list.
                            NoViableAltException nvae = new NoViableAltException("", 36, 0, input, 1);
                            throw nvae;
                        }
                    }
                }
                switch (alt5) {
                    case 1: {
                        // OP_PLUS additiveExpression
                        {
                            // Consumes the OP_PLUS token. It becomes the root of the rewritten
                            // tree.
                            OP_PLUS391 = (Antlr.Runtime.IToken)Match(input, OP_PLUS, Follow._OP_PLUS_in_additiveExpression5274);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_PLUS.Add(OP_PLUS391);
                            PushFollow(Follow._additiveExpression_in_additiveExpression5277);
                            // Recursion: the right side is a whole additiveExpression, so any
                            // further plus or minus in the chain is absorbed into this right
                            // subtree.
                            additiveExpression393 = additiveExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression393.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          OP_PLUS, additiveExpression, multiplicativeExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_PLUS multiplicativeExpression additiveExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        // OP_PLUS becomes the root. The tree is always exactly
                                        // binary: the multiplicative left operand, then the
                                        // additive right operand.
                                        root_1 = adaptor.BecomeRoot(stream_OP_PLUS.NextNode(), root_1);
                                        // Reads the single left operand buffered before the
                                        // decision. The order of these two AddChild calls fixes
                                        // which operand is first.
                                        adaptor.AddChild(root_1, stream_multiplicativeExpression.NextTree());
                                        adaptor.AddChild(root_1, stream_additiveExpression.NextTree());
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 2: {
                        // '-' additiveExpression
                        {
                            // Matches T__120. The token is buffered but not placed in the tree.
                            char_literal394 = (Antlr.Runtime.IToken)Match(input, T__120, Follow._120_in_additiveExpression5308);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_120.Add(char_literal394);
                            PushFollow(Follow._additiveExpression_in_additiveExpression5311);
                            additiveExpression395 = additiveExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_additiveExpression.Add(additiveExpression395.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          multiplicativeExpression, additiveExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_MINUS multiplicativeExpression additiveExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        // Creates a new node of type OP_MINUS with text "OP_MINUS"
                                        // instead of reusing the matched '-' token. The minus
                                        // node's text therefore differs from the source character.
                                        root_1 = adaptor.BecomeRoot(adaptor.Create(OP_MINUS, "OP_MINUS"), root_1);
                                        adaptor.AddChild(root_1, stream_multiplicativeExpression.NextTree());
                                        // The right child may itself be an OP_PLUS or OP_MINUS
                                        // subtree from the recursive call. This is how the
                                        // right-nested shape forms.
                                        adaptor.AddChild(root_1, stream_additiveExpression.NextTree());
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 3: {
                        {
                            // No operator follows, so the rule yields the multiplicative operand
                            // unchanged, with no wrapper node.
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          multiplicativeExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> multiplicativeExpression
                                {
                                    // Reads the only buffered tree. No tokens were consumed after
                                    // it in this alternative.
                                    adaptor.AddChild(root_0, stream_multiplicativeExpression.NextTree());
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                }
                // Marks the end of the source span. For a right-nested chain this is the last
                // token of the innermost operand.
                retval.Stop = input.LT(-1);
                if ((state.backtracking == 0)) {
                    // Unwraps the nil holder, so the caller gets the OP_PLUS or OP_MINUS node, or
                    // the plain operand.
                    retval.Tree = adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException e) {
                // As in the comparison rule, recognition errors are reported, recovered from and
                // replaced by an error node instead of propagating.
                ReportError(e);
                Recover(input, e);
                // The error node covers tokens from this rule's start to the last consumed token,
                // including any skipped during Recover.
                retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
            }
            return retval;
        }

        /// <summary>
        /// Parses one unary operand, optionally followed by OP_MUL, DIV or OP_MOD and a full
        /// multiplicative expression. The tree is right-nested in the same way as the additive
        /// rule. For "8 / 4 * 2" it gives OP_DIV(8, OP_MUL(4, 2)).
        /// </summary>
        [Antlr.Runtime.GrammarRuleAttribute("multiplicativeExpression")]
        private Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> multiplicativeExpression() {
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> retval = new Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>();
            retval.Start = input.LT(1);
            object root_0 = null;
            Antlr.Runtime.IToken OP_MUL397 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken DIV398 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.IToken OP_MOD399 = default(Antlr.Runtime.IToken);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> unaryExpression400 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> multiplicativeExpression401 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> multiplicativeExpression402 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken> multiplicativeExpression403 = default(Antlr.Runtime.AstParserRuleReturnScope<object, Antlr.Runtime.IToken>);
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_MUL = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_MUL");
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_DIV = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token DIV");
            Antlr.Runtime.Tree.RewriteRuleTokenStream stream_OP_MOD = new Antlr.Runtime.Tree.RewriteRuleTokenStream(adaptor, "token OP_MOD");
            // Holds the left operand, which is always a unaryExpression, the tightest-binding
            // level these rules reach.
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_unaryExpression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule unaryExpression");
            // Holds the right operand from the recursive call. Each operator alternative reads one
            // tree from each stream.
            Antlr.Runtime.Tree.RewriteRuleSubtreeStream stream_multiplicativeExpression = new Antlr.Runtime.Tree.RewriteRuleSubtreeStream(adaptor, "rule multiplicativeExpression");
            try {
                // Parses the left operand first. Everything after it depends on the one-token
                // lookahead that follows.
                PushFollow(Follow._unaryExpression_in_multiplicativeExpression5400);
                unaryExpression400 = unaryExpression();
                PopFollow();
                if (state.failed) return retval;
                if ((state.backtracking == 0)) stream_unaryExpression.Add(unaryExpression400.Tree);
                // Four alternatives: the three operators and the no-operator case. Each is
                // assigned explicitly below, or the rule exits.
                int alt6 = 4;
                int LA6_14 = input.LA(1);
                // OP_MUL, DIV and OP_MOD each need their own speculative predicate to succeed.
                // Otherwise the token falls into the switch below, where none of the three is
                // listed.
                if ((LA6_14 == OP_MUL) && (EvaluatePredicate(synpred11_MapCSS_fragment))) {
                    alt6 = 1;
                }
                else if ((LA6_14 == DIV) && (EvaluatePredicate(synpred12_MapCSS_fragment))) {
                    alt6 = 2;
                }
                else if ((LA6_14 == OP_MOD) && (EvaluatePredicate(synpred13_MapCSS_fragment))) {
                    alt6 = 3;
                }
                else {
                    // Allowed followers of a product. This covers every follower of the additive
                    // rule plus OP_PLUS and T__120, so a product can be followed by plus or minus.
                    switch (LA6_14) {
                        case OP_AND:
                        case OP_EQ:
                        case OP_NEQ:
                        case OP_OR:
                        case T__118:
                        case T__119:
                        // T__120 and OP_PLUS appear here so that in "a * b - c" the product a * b
                        // ends cleanly and the additive rule handles the minus.
                        case T__120:
                        case OP_LT:
                        case OP_LE:
                        case OP_GT:
                        case OP_GE:
                        case OP_PLUS: {
                            alt6 = 4;
                        }
                        break;
                        default: {
                            if (state.backtracking > 0) {
                                state.failed = true;
                                return retval;
                            }
                            // Outside backtracking, any other token stops the parse here. The
                            // catch block below turns the exception into an error node.
                            NoViableAltException nvae = new NoViableAltException("", 37, 0, input, 1);
                            throw nvae;
                        }
                    }
                }
                switch (alt6) {
                    case 1: {
                        // OP_MUL multiplicativeExpression
                        {
                            // Consumes OP_MUL. The matched token node becomes the root of the
                            // rewritten tree.
                            OP_MUL397 = (Antlr.Runtime.IToken)Match(input, OP_MUL, Follow._OP_MUL_in_multiplicativeExpression5420);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_MUL.Add(OP_MUL397);
                            PushFollow(Follow._multiplicativeExpression_in_multiplicativeExpression5422);
                            // Recursion on this rule absorbs any further multiplicative operators
                            // into the right subtree.
                            multiplicativeExpression401 = multiplicativeExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_multiplicativeExpression.Add(multiplicativeExpression401.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          unaryExpression, OP_MUL, multiplicativeExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_MUL unaryExpression multiplicativeExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        root_1 = adaptor.BecomeRoot(stream_OP_MUL.NextNode(), root_1);
                                        // Left child is the unary operand, right child is the
                                        // recursive product. The order of these calls sets operand
                                        // order.
                                        adaptor.AddChild(root_1, stream_unaryExpression.NextTree());
                                        adaptor.AddChild(root_1, stream_multiplicativeExpression.NextTree());
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 2: {
                        // DIV multiplicativeExpression
                        {
                            // Consumes the DIV token. As with minus, the tree root below is a new
                            // node rather than this token.
                            DIV398 = (Antlr.Runtime.IToken)Match(input, DIV, Follow._DIV_in_multiplicativeExpression5451);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_DIV.Add(DIV398);
                            PushFollow(Follow._multiplicativeExpression_in_multiplicativeExpression5453);
                            multiplicativeExpression402 = multiplicativeExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_multiplicativeExpression.Add(multiplicativeExpression402.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          unaryExpression, multiplicativeExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_DIV unaryExpression multiplicativeExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        // Creates an OP_DIV node with text "OP_DIV". The matched
                                        // DIV token is buffered but not placed in the tree.
                                        root_1 = adaptor.BecomeRoot(adaptor.Create(OP_DIV, "OP_DIV"), root_1);
                                        adaptor.AddChild(root_1, stream_unaryExpression.NextTree());
                                        adaptor.AddChild(root_1, stream_multiplicativeExpression.NextTree());
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    case 3: {
                        // OP_MOD multiplicativeExpression
                        {
                            // Consumes OP_MOD. The rewrite reuses the matched token as the root,
                            // as OP_MUL does.
                            OP_MOD399 = (Antlr.Runtime.IToken)Match(input, OP_MOD, Follow._OP_MOD_in_multiplicativeExpression5482);
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_OP_MOD.Add(OP_MOD399);
                            PushFollow(Follow._multiplicativeExpression_in_multiplicativeExpression5484);
                            multiplicativeExpression403 = multiplicativeExpression();
                            PopFollow();
                            if (state.failed) return retval;
                            if ((state.backtracking == 0)) stream_multiplicativeExpression.Add(multiplicativeExpression403.Tree);
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          multiplicativeExpression, unaryExpression, OP_MOD
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> ^( OP_MOD unaryExpression multiplicativeExpression )
                                {
                                    {
                                        object root_1 = adaptor.Nil();
                                        // OP_MOD becomes the root, with the unary operand first
                                        // and the recursive product second.
                                        root_1 = adaptor.BecomeRoot(stream_OP_MOD.NextNode(), root_1);
                                        adaptor.AddChild(root_1, stream_unaryExpression.NextTree());
                                        adaptor.AddChild(root_1, stream_multiplicativeExpression.NextTree());
                                        adaptor.AddChild(root_0, root_1);
                                    }
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                    // No multiplicative operator follows, so the unary operand alone is returned
                    // without any wrapper.
                    case 4: {
                        {
                            if ((state.backtracking == 0)) {
                                // AST REWRITE
                                // elements:          unaryExpression
                                // rule labels:       retval
                                retval.Tree = root_0;
                                root_0 = adaptor.Nil();
                                // -> unaryExpression
                                {
                                    // Reads the single buffered unary tree. No other streams are
                                    // touched in this alternative.
                                    adaptor.AddChild(root_0, stream_unaryExpression.NextTree());
                                }
                                retval.Tree = root_0;
                            }
                        }
                    }
                    break;
                }
                // The last consumed token ends the span. With right nesting this may lie deep
                // inside the right operand.
                retval.Stop = input.LT(-1);
                if ((state.backtracking == 0)) {
                    // Unwraps the nil holder so the caller gets the operator node or lone unary
                    // operand directly.
                    retval.Tree = adaptor.RulePostProcessing(root_0);
                    adaptor.SetTokenBoundaries(retval.Tree, retval.Start, retval.Stop);
                }
            }
            catch (RecognitionException e) {
                // Reports the error and resynchronises with the follow sets pushed by callers up
                // the chain, so an error in a product can recover at a comparison or an outer
                // follower.
                ReportError(e);
                Recover(input, e);
                retval.Tree = adaptor.ErrorNode(input, retval.Start, input.LT(-1), e);
            }
            // After recovery the returned tree is an error node. After a backtracking failure it
            // is unset, and state.failed tells the caller which case applies.
            return retval;
        }
    }
