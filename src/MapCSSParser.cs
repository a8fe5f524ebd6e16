using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class MapCSSParser : Parser {
    /// <summary>
    /// Parses one selector into a tree rooted at a combinator node, or into the bare simple
    /// selector when there is no combinator. On a syntax error the result's Tree is an error node
    /// and no exception reaches the caller.
    /// </summary>
    [GrammarRule("selector")]
    private AstParserRuleReturnScope<object, IToken> selector() {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);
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
        RewriteRuleTokenStream streamOpGt = new RewriteRuleTokenStream(adaptor, "token OP_GT");
        RewriteRuleTokenStream streamOpLt = new RewriteRuleTokenStream(adaptor, "token OP_LT");
        RewriteRuleSubtreeStream streamSimpleSelector = new RewriteRuleSubtreeStream(adaptor, "rule simple_selector");
        RewriteRuleSubtreeStream streamLinkSelector = new RewriteRuleSubtreeStream(adaptor, "rule link_selector");
        try {
            // The prediction below picks the alternative from the upcoming tokens, so this default
            // of 4 is always overwritten before the switch.
            int alternative = 4;
            try {
                alternative = this.dfa6.Predict(this.input);
            } catch (NoViableAltException) {
                throw;
            }
            switch (alternative) {
                case 1:
                    // The follow set pushed here is what error recovery inside simple_selector
                    // resynchronises on, so every push needs its pop right after the call.
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2774);
                    singleSelector = this.simple_selector();
                    this.PopFollow();
                    // Under backtracking a mismatch sets state.failed instead of throwing, so each
                    // step must check it and leave before building anything.
                    if (this.state.failed)
                        return retval;
                    // Trees are only collected when not speculating; a backtracking pass only
                    // tests whether the input matches.
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(singleSelector.Tree);
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                        // The nil root with one child is collapsed by RulePostProcessing below, so
                        // alternative 1 returns the simple selector's own tree.
                        root0 = this.adaptor.Nil();
                        this.adaptor.AddChild(root0, streamSimpleSelector.NextTree());
                        retval.Tree = root0;
                    }
                    break;
                // Two simple selectors side by side, with no operator between them, form a
                // descendant link.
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
                        new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                        root0 = this.adaptor.Nil();
                        object descendantRoot = this.adaptor.Nil();
                        descendantRoot = this.adaptor.BecomeRoot(this.adaptor.Create(DESCENDANT_COMBINATOR, "DESCENDANT_COMBINATOR"), descendantRoot);
                        // The DESCENDANT_COMBINATOR, CHILD_COMBINATOR and PARENT_COMBINATOR
                        // rewrites need at least one simple selector, so an empty stream aborts
                        // the rewrite.
                        if (!streamSimpleSelector.HasNext)
                            throw new RewriteEarlyExitException();
                        // The children keep source order: for "a b" the tree is
                        // DESCENDANT_COMBINATOR(a, b), with the ancestor first.
                        while (streamSimpleSelector.HasNext) {
                            this.adaptor.AddChild(descendantRoot, streamSimpleSelector.NextTree());
                        }
                        streamSimpleSelector.Reset();
                        this.adaptor.AddChild(root0, descendantRoot);
                        retval.Tree = root0;
                    }
                    break;
                // Parent, ">" and zero or more bracketed link filters, then the child.
                case 3:
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2823);
                    parentSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(parentSelector.Tree);
                    opGt = (IToken)this.Match(this.input, OP_GT, MapCSSParser.Follow._OP_GT_in_selector2825);
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamOpGt.Add(opGt);
                    // Link filters are optional. Each one must start with "[", and any number may
                    // follow, e.g. "a > [role=x][index=1] b".
                    while (this.input.LA(1) == LBRACKET) {
                        this.PushFollow(MapCSSParser.Follow._link_selector_in_selector2827);
                        // After this loop, linkSelector holds only the last filter's result. The
                        // stream holds all of them.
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
                        new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                        root0 = this.adaptor.Nil();
                        object childRoot = this.adaptor.Nil();
                        childRoot = this.adaptor.BecomeRoot(this.adaptor.Create(CHILD_COMBINATOR, "CHILD_COMBINATOR"), childRoot);
                        // Both simple selectors go in first and the link filters after them. For
                        // "a > [role=x] b" the tree is CHILD_COMBINATOR(a, b, ROLE_SELECTOR(...)),
                        // so consumers find parent and child at indexes 0 and 1 whatever the
                        // filter count.
                        if (!streamSimpleSelector.HasNext)
                            throw new RewriteEarlyExitException();
                        while (streamSimpleSelector.HasNext) {
                            this.adaptor.AddChild(childRoot, streamSimpleSelector.NextTree());
                        }
                        streamSimpleSelector.Reset();
                        // No filters is valid, so unlike the selectors this stream may be empty
                        // without error.
                        while (streamLinkSelector.HasNext) {
                            this.adaptor.AddChild(childRoot, streamLinkSelector.NextTree());
                        }
                        streamLinkSelector.Reset();
                        this.adaptor.AddChild(root0, childRoot);
                        retval.Tree = root0;
                    }
                    break;
                // Child, "<", then parent. The tree keeps that source order, e.g. "a < b" gives
                // PARENT_COMBINATOR(a, b).
                case 4:
                    this.PushFollow(MapCSSParser.Follow._simple_selector_in_selector2848);
                    childOfParentSelector = this.simple_selector();
                    this.PopFollow();
                    if (this.state.failed)
                        return retval;
                    if (this.state.backtracking == 0)
                        streamSimpleSelector.Add(childOfParentSelector.Tree);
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
                        new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                        root0 = this.adaptor.Nil();
                        object parentRoot = this.adaptor.Nil();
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
            // Stop is the last token consumed. Together with Start it gives the span recorded on
            // the tree.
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
    /// Parses one bracketed link filter, either "[role &lt;op&gt; &lt;value&gt;]" or "[index
    /// &lt;op&gt; &lt;int&gt;]".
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
            int alternative = 2;
            // Both forms open with "[", so the choice rests on the second token: ROLE or INDEX.
            // Anything else fails here before any token is consumed.
            int lookahead1 = this.input.LA(1);
            if (lookahead1 == LBRACKET) {
                int lookahead2 = this.input.LA(2);
                if (lookahead2 == ROLE) {
                    alternative = 1;
                } else {
                    if (lookahead2 != INDEX) {
                        // While speculating, a mismatch is signalled through state.failed so the
                        // backtracking caller can try another alternative.
                        if (this.state.backtracking > 0) {
                            this.state.failed = true;
                            return retval;
                        }
                        // The arguments name decision 7 and the state it failed in: state 1 after
                        // "[" was seen, and state 0 below when "[" itself is missing.
                        NoViableAltException noViableAlt = new NoViableAltException("", 7, 1, this.input, 2);
                        throw noViableAlt;
                    }
                    alternative = 2;
                }
            } else {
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
                    // The brackets and the ROLE keyword are dropped. The tree is
                    // ROLE_SELECTOR(operator, value), in that order.
                    if (this.state.backtracking == 0) {
                        retval.Tree = root0;
                        new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                        root0 = this.adaptor.Nil();
                        object roleRoot = this.adaptor.Nil();
                        roleRoot = this.adaptor.BecomeRoot(this.adaptor.Create(ROLE_SELECTOR, "ROLE_SELECTOR"), roleRoot);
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
                    // Only int_operator's comparisons are allowed for an index, and the value must
                    // be a POSITIVE_INT token, so a negative index is a syntax error.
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
                        new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                        root0 = this.adaptor.Nil();
                        object indexRoot = this.adaptor.Nil();
                        indexRoot = this.adaptor.BecomeRoot(this.adaptor.Create(INDEX_SELECTOR, "INDEX_SELECTOR"), indexRoot);
                        this.adaptor.AddChild(indexRoot, streamIntOperator.NextTree());
                        // The index node reuses the POSITIVE_INT token but is given type
                        // VALUE_INT. Consumers must match on VALUE_INT, not on POSITIVE_INT.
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
    /// Parses a layer marker followed by an identifier into a single LAYER_ID_SELECTOR node.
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
            // The marker token is required but not kept in the tree. Only the identifier survives.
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
                new RewriteRuleSubtreeStream(this.adaptor, "rule retval", retval != null ? retval.Tree : null);
                root0 = this.adaptor.Nil();
                // The node is created from the identifier token, so its text is the layer name and
                // its type is LAYER_ID_SELECTOR.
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
    /// Matches exactly one comparison token. The token itself becomes the tree, with no wrapping
    /// node.
    /// </summary>
    [GrammarRule("int_operator")]
    private AstParserRuleReturnScope<object, IToken> int_operator() {
        AstParserRuleReturnScope<object, IToken> retval = new AstParserRuleReturnScope<object, IToken>();
        retval.Start = input.LT(1);
        object root0 = null;
        IToken operatorToken = null;
        try {
            root0 = this.adaptor.Nil();
            operatorToken = this.input.LT(1);
            // The middle test accepts every token type numbered from OP_GE to OP_LT inclusive, so
            // the accepted set depends on how those token constants are numbered. Renumbering them
            // changes which operators are valid here.
            if (this.input.LA(1) == OP_EQ || (this.input.LA(1) >= OP_GE && this.input.LA(1) <= OP_LT) || this.input.LA(1) == OP_NEQ) {
                this.input.Consume();
                if (this.state.backtracking == 0)
                    this.adaptor.AddChild(root0, this.adaptor.Create(operatorToken));
                // A successful match ends any error-recovery mode, so later errors are reported
                // again.
                this.state.errorRecovery = false;
                this.state.failed = false;
            } else {
                if (this.state.backtracking > 0) {
                    this.state.failed = true;
                    return retval;
                }
                // A token outside the set throws. The catch below turns it into an error node.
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
}
