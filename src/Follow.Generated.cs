/*
 * Builds, once, every follow set the MapCSS parser uses during error recovery. Each field gets an
 * Antlr.Runtime BitSet of the token types that may come right after one token or rule reference
 * inside one grammar rule, made from a one- or two-element ulong array. Field names read as the
 * matched element, then "in", then the enclosing rule, with a numeric suffix that keeps repeated
 * occurrences apart. In ANTLR 3 a token's follow set helps the runtime tell a missing token from
 * an unexpected one, and a rule's follow set, pushed before the call, gives recovery tokens to
 * resynchronize on. Bit 1, ANTLR's end-of-rule type, makes recovery defer to the caller's own
 * follow set.
 */
using Antlr.Runtime;

public partial class MapCSSParser : Parser 
{
    private static partial class Follow
    {
        /// <summary>
        /// The runtime runs this static constructor once, before any member of Follow is first
        /// used, so every set is in place before a rule method reads it. Each BitSet is built
        /// straight after its array and nothing else is computed. An exception thrown here would
        /// come back as a TypeInitializationException on every later use of Follow.
        /// </summary>
        static Follow()
        {
            // A BitSet stores token type n in array element n / 64, at bit n % 64. Type 119 lands
            // in element 1 at bit 55, which is 0x0080000000000000UL in the second ulong. A
            // single-element array therefore only covers types 0 to 63, and any type of 64 or more
            // needs the second element. After an entry another one may start (CSS_IDENT, IMPORT or
            // OP_MUL), so recovery from an error inside an entry stops at the next entry.
            ulong[] _entry_in_stylesheet2690_data = new ulong[]{0x0080000004000200UL};
            _entry_in_stylesheet2690 = new BitSet(_entry_in_stylesheet2690_data);
            // After EOF the stylesheet rule has nothing left to match, so the set holds only type
            // 1, since 0x2 is 1UL << 1. Type 1 is ANTLR's end-of-rule marker, so a set with only
            // this bit makes recovery take its tokens from the follow sets of the enclosing calls.
            // Many sets below have this same value for the same reason.
            ulong[] _EOF_in_stylesheet2693_data = new ulong[]{0x0000000000000002UL};
            _EOF_in_stylesheet2693 = new BitSet(_EOF_in_stylesheet2693_data);
            // Both alternatives of entry end right after their one element, so the rule and
            // import_statement sets are end-of-rule only. The types that can come next are those
            // in the entry set above, which recovery reaches through the caller.
            ulong[] _rule_in_entry2713_data = new ulong[]{0x0000000000000002UL};
            _rule_in_entry2713 = new BitSet(_rule_in_entry2713_data);
            ulong[] _import_statement_in_entry2718_data = new ulong[]{0x0000000000000002UL};
            _import_statement_in_entry2718 = new BitSet(_import_statement_in_entry2718_data);
            // Element 0 has bit 31 and element 1 has bit 55, so this set holds types 31 and 119.
            // After a selector, either the 119 literal joins another selector or type 31 starts
            // the declaration blocks. Type 31 is also the only non-end bit in the
            // declaration_blocks loop sets, and _selector_in_rule2743 and _119_in_rule2747 carry
            // this same value.
            ulong[] _selector_in_rule2738_data = new ulong[]{0x0000000080000000UL,0x0080000000000000UL};
            _selector_in_rule2738 = new BitSet(_selector_in_rule2738_data);
            // Bits 9 and 55 of element 0 give types 9 and 55, the types that may open the next
            // selector after the 119 separator. The same value recurs after simple_selector in
            // selector and after OP_LT. It equals the entry set without bit 26, and no selector
            // set shown here includes type 26.
            ulong[] _119_in_rule2741_data = new ulong[]{0x0080000000000200UL};
            _119_in_rule2741 = new BitSet(_119_in_rule2741_data);
            ulong[] _selector_in_rule2743_data = new ulong[]{0x0000000080000000UL,0x0080000000000000UL};
            _selector_in_rule2743 = new BitSet(_selector_in_rule2743_data);
            ulong[] _119_in_rule2747_data = new ulong[]{0x0000000080000000UL,0x0080000000000000UL};
            _119_in_rule2747 = new BitSet(_119_in_rule2747_data);
            // The declaration blocks are the last element of rule, so only the end-of-rule bit
            // remains here. What follows a whole rule comes from entry and stylesheet through the
            // recovery stack.
            ulong[] _declaration_blocks_in_rule2750_data = new ulong[]{0x0000000000000002UL};
            _declaration_blocks_in_rule2750 = new BitSet(_declaration_blocks_in_rule2750_data);
            ulong[] _simple_selector_in_selector2774_data = new ulong[]{0x0000000000000002UL};
            _simple_selector_in_selector2774 = new BitSet(_simple_selector_in_selector2774_data);
            ulong[] _simple_selector_in_selector2803_data = new ulong[]{0x0080000000000200UL};
            _simple_selector_in_selector2803 = new BitSet(_simple_selector_in_selector2803_data);
            ulong[] _simple_selector_in_selector2805_data = new ulong[]{0x0000000000000002UL};
            _simple_selector_in_selector2805 = new BitSet(_simple_selector_in_selector2805_data);
            // 0x0002000000000000UL is 1UL << 49, so this set holds type 49 alone, the one token
            // this alternative matches next. By the next field's name that token is OP_GT. The
            // OP_LT path below works the same way with bit 51 (0x0008000000000000UL).
            ulong[] _simple_selector_in_selector2823_data = new ulong[]{0x0002000000000000UL};
            _simple_selector_in_selector2823 = new BitSet(_simple_selector_in_selector2823_data);
            // After OP_GT the set is types 9, 32 and 55, which are the two selector-start types
            // plus bit 32. _link_selector_in_selector2827 has exactly the same value, so recovery
            // expects the same tokens just before and just after the link_selector.
            ulong[] _OP_GT_in_selector2825_data = new ulong[]{0x0080000100000200UL};
            _OP_GT_in_selector2825 = new BitSet(_OP_GT_in_selector2825_data);
            ulong[] _link_selector_in_selector2827_data = new ulong[]{0x0080000100000200UL};
            _link_selector_in_selector2827 = new BitSet(_link_selector_in_selector2827_data);
            ulong[] _simple_selector_in_selector2831_data = new ulong[]{0x0000000000000002UL};
            _simple_selector_in_selector2831 = new BitSet(_simple_selector_in_selector2831_data);
            ulong[] _simple_selector_in_selector2848_data = new ulong[]{0x0008000000000000UL};
            _simple_selector_in_selector2848 = new BitSet(_simple_selector_in_selector2848_data);
            ulong[] _OP_LT_in_selector2850_data = new ulong[]{0x0080000000000200UL};
            _OP_LT_in_selector2850 = new BitSet(_OP_LT_in_selector2850_data);
            ulong[] _simple_selector_in_selector2852_data = new ulong[]{0x0000000000000002UL};
            _simple_selector_in_selector2852 = new BitSet(_simple_selector_in_selector2852_data);
            // Element 0 is empty and element 1 has bit 20, so the set is type 84 alone (64 + 20).
            // This is the single token the first link_selector alternative expects after LBRACKET,
            // ROLE by the next field's name.
            ulong[] _LBRACKET_in_link_selector2872_data = new ulong[]{0x0000000000000000UL,0x0000000000100000UL};
            _LBRACKET_in_link_selector2872 = new BitSet(_LBRACKET_in_link_selector2872_data);
            // 0xC20F680000000000UL sets bits 43, 45, 46, 48 to 51, 57, 62 and 63 of element 0, ten
            // types in all. The same value follows predicate_primitive in predicate, where
            // binary_operator also comes next. _INDEX_in_link_selector2898 removes 43, 45, 62 and
            // 63 (xor 0xC000280000000000UL) and keeps the six types that precede int_operator.
            ulong[] _ROLE_in_link_selector2874_data = new ulong[]{0xC20F680000000000UL};
            _ROLE_in_link_selector2874 = new BitSet(_ROLE_in_link_selector2874_data);
            // After binary_operator a predicate_primitive is expected. Bits 9, 15, 36 and 37 of
            // element 0 and bits 1, 7, 8 and 26 of element 1 give types 9, 15, 36, 37, 65, 71, 72
            // and 90. _LBRACKET_in_attribute_selector3156 adds type 114 (element 1 bit 50), and
            // the expression operand sets add both 114 and 117.
            ulong[] _binary_operator_in_link_selector2876_data = new ulong[]{0x0000003000008200UL,0x0000000004000182UL};
            _binary_operator_in_link_selector2876 = new BitSet(_binary_operator_in_link_selector2876_data);
            // Bit 13 of element 1 is type 77. Every set placed just before RBRACKET, here and in
            // attribute_selector, holds only that type. A recovery that starts inside the bracket
            // can therefore stop at type 77 or at a token the enclosing rules accept.
            ulong[] _predicate_primitive_in_link_selector2878_data = new ulong[]{0x0000000000000000UL,0x0000000000002000UL};
            _predicate_primitive_in_link_selector2878 = new BitSet(_predicate_primitive_in_link_selector2878_data);
            ulong[] _RBRACKET_in_link_selector2880_data = new ulong[]{0x0000000000000002UL};
            _RBRACKET_in_link_selector2880 = new BitSet(_RBRACKET_in_link_selector2880_data);
            // 0x10000000UL is bit 28, so after LBRACKET in the indexed alternative only type 28 is
            // expected. That is the token the next field names INDEX.
            ulong[] _LBRACKET_in_link_selector2896_data = new ulong[]{0x0000000010000000UL};
            _LBRACKET_in_link_selector2896 = new BitSet(_LBRACKET_in_link_selector2896_data);
            ulong[] _INDEX_in_link_selector2898_data = new ulong[]{0x020F400000000000UL};
            _INDEX_in_link_selector2898 = new BitSet(_INDEX_in_link_selector2898_data);
            // Element 1 bit 8 is type 72, the only token expected after int_operator. The same
            // single-type set comes before every POSITIVE_INT inside the rgb and rgba forms of
            // single_value, and all of these sets agree on 72 for that token.
            ulong[] _int_operator_in_link_selector2902_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _int_operator_in_link_selector2902 = new BitSet(_int_operator_in_link_selector2902_data);
            // After the index number only the closing bracket, type 77, may come, matching the
            // other RBRACKET-bound sets.
            ulong[] _POSITIVE_INT_in_link_selector2906_data = new ulong[]{0x0000000000000000UL,0x0000000000002000UL};
            _POSITIVE_INT_in_link_selector2906 = new BitSet(_POSITIVE_INT_in_link_selector2906_data);
            ulong[] _RBRACKET_in_link_selector2908_data = new ulong[]{0x0000000000000002UL};
            _RBRACKET_in_link_selector2908 = new BitSet(_RBRACKET_in_link_selector2908_data);
            // The set is bit 9 alone, type 9. The 115, 121, 122 and 116 literals and COLON use the
            // same one-bit value, because each is followed by cssident or CSS_IDENT. The same
            // value is also the declarations start after LBRACE.
            ulong[] _123_in_layer_id_selector2932_data = new ulong[]{0x0000000000000200UL};
            _123_in_layer_id_selector2932 = new BitSet(_123_in_layer_id_selector2932_data);
            ulong[] _CSS_IDENT_in_layer_id_selector2936_data = new ulong[]{0x0000000000000002UL};
            _CSS_IDENT_in_layer_id_selector2936 = new BitSet(_CSS_IDENT_in_layer_id_selector2936_data);
            // import_statement is a fixed token sequence, and its sets trace it one step at a
            // time. IMPORT leads to type 96 (element 1 bit 32), URL to 117, 117 to the quoted pair
            // 15 and 90, quoted to 118, 118 to type 9 and CSS_IDENT to 87. Only the SEMICOLON set
            // ends with bit 1.
            ulong[] _IMPORT_in_import_statement2980_data = new ulong[]{0x0000000000000000UL,0x0000000100000000UL};
            _IMPORT_in_import_statement2980 = new BitSet(_IMPORT_in_import_statement2980_data);
            ulong[] _URL_in_import_statement2982_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _URL_in_import_statement2982 = new BitSet(_URL_in_import_statement2982_data);
            // Types 15 (element 0 bit 15) and 90 (element 1 bit 26) are the two tokens that can
            // start quoted, which has two alternatives. This exact pair appears wherever quoted is
            // the next element, such as after 114 and after 117 in predicate.
            ulong[] _117_in_import_statement2984_data = new ulong[]{0x0000000000008000UL,0x0000000004000000UL};
            _117_in_import_statement2984 = new BitSet(_117_in_import_statement2984_data);
            ulong[] _quoted_in_import_statement2988_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _quoted_in_import_statement2988 = new BitSet(_quoted_in_import_statement2988_data);
            ulong[] _118_in_import_statement2990_data = new ulong[]{0x0000000000000200UL};
            _118_in_import_statement2990 = new BitSet(_118_in_import_statement2990_data);
            ulong[] _CSS_IDENT_in_import_statement2994_data = new ulong[]{0x0000000000000000UL,0x0000000000800000UL};
            _CSS_IDENT_in_import_statement2994 = new BitSet(_CSS_IDENT_in_import_statement2994_data);
            ulong[] _SEMICOLON_in_import_statement2996_data = new ulong[]{0x0000000000000002UL};
            _SEMICOLON_in_import_statement2996 = new BitSet(_SEMICOLON_in_import_statement2996_data);
            // Element 0 gives types 1, 8 and 32, and element 1 gives 75, 115, 116, 121, 122 and
            // 123. Each later set in simple_selector is a subset of the one before. After
            // class_selector 115 and 121 go, the two literals class_selector opens with; after
            // zoom_selector 75 goes; attribute_selector keeps the zoom set. After
            // pseudo_class_selector 32 goes, and after layer_id_selector only bit 1 is left.
            ulong[] _type_selector_in_simple_selector3019_data = new ulong[]{0x0000000100000102UL,0x0E18000000000800UL};
            _type_selector_in_simple_selector3019 = new BitSet(_type_selector_in_simple_selector3019_data);
            ulong[] _class_selector_in_simple_selector3021_data = new ulong[]{0x0000000100000102UL,0x0C10000000000800UL};
            _class_selector_in_simple_selector3021 = new BitSet(_class_selector_in_simple_selector3021_data);
            ulong[] _zoom_selector_in_simple_selector3024_data = new ulong[]{0x0000000100000102UL,0x0C10000000000000UL};
            _zoom_selector_in_simple_selector3024 = new BitSet(_zoom_selector_in_simple_selector3024_data);
            ulong[] _attribute_selector_in_simple_selector3027_data = new ulong[]{0x0000000100000102UL,0x0C10000000000000UL};
            _attribute_selector_in_simple_selector3027 = new BitSet(_attribute_selector_in_simple_selector3027_data);
            ulong[] _pseudo_class_selector_in_simple_selector3030_data = new ulong[]{0x0000000000000102UL,0x0C10000000000000UL};
            _pseudo_class_selector_in_simple_selector3030 = new BitSet(_pseudo_class_selector_in_simple_selector3030_data);
            // layer_id_selector is the last part of simple_selector, so only end-of-rule remains
            // and the caller's sets decide what comes next.
            ulong[] _layer_id_selector_in_simple_selector3033_data = new ulong[]{0x0000000000000002UL};
            _layer_id_selector_in_simple_selector3033 = new BitSet(_layer_id_selector_in_simple_selector3033_data);
            ulong[] _RANGE_in_zoom_selector3076_data = new ulong[]{0x0000000000000002UL};
            _RANGE_in_zoom_selector3076 = new BitSet(_RANGE_in_zoom_selector3076_data);
            ulong[] _DQUOTED_STRING_in_quoted3101_data = new ulong[]{0x0000000000000002UL};
            _DQUOTED_STRING_in_quoted3101 = new BitSet(_DQUOTED_STRING_in_quoted3101_data);
            ulong[] _SQUOTED_STRING_in_quoted3115_data = new ulong[]{0x0000000000000002UL};
            _SQUOTED_STRING_in_quoted3115 = new BitSet(_SQUOTED_STRING_in_quoted3115_data);
            ulong[] _CSS_IDENT_in_cssident3137_data = new ulong[]{0x0000000000000002UL};
            _CSS_IDENT_in_cssident3137 = new BitSet(_CSS_IDENT_in_cssident3137_data);
            // After the attribute LBRACKET, a predicate may open with any predicate_primitive
            // start or with the 114 literal. That is why this set is the binary_operator follow
            // set plus element 1 bit 50, without the 117 bit that the expression sets add.
            ulong[] _LBRACKET_in_attribute_selector3156_data = new ulong[]{0x0000003000008200UL,0x0004000004000182UL};
            _LBRACKET_in_attribute_selector3156 = new BitSet(_LBRACKET_in_attribute_selector3156_data);
            // The predicate is followed by the closing bracket only, type 77, the same as in
            // link_selector.
            ulong[] _predicate_in_attribute_selector3159_data = new ulong[]{0x0000000000000000UL,0x0000000000002000UL};
            _predicate_in_attribute_selector3159 = new BitSet(_predicate_in_attribute_selector3159_data);
            ulong[] _RBRACKET_in_attribute_selector3161_data = new ulong[]{0x0000000000000002UL};
            _RBRACKET_in_attribute_selector3161 = new BitSet(_RBRACKET_in_attribute_selector3161_data);
            ulong[] _quoted_in_lhs3182_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_lhs3182 = new BitSet(_quoted_in_lhs3182_data);
            ulong[] _CSS_IDENT_in_lhs3190_data = new ulong[]{0x0000000000000002UL};
            _CSS_IDENT_in_lhs3190 = new BitSet(_CSS_IDENT_in_lhs3190_data);
            ulong[] _OSM_TAG_in_lhs3206_data = new ulong[]{0x0000000000000002UL};
            _OSM_TAG_in_lhs3206 = new BitSet(_OSM_TAG_in_lhs3206_data);
            ulong[] _predicate_ident_in_predicate3227_data = new ulong[]{0x0000000000000002UL};
            _predicate_ident_in_predicate3227 = new BitSet(_predicate_ident_in_predicate3227_data);
            ulong[] _quoted_in_predicate3258_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_predicate3258 = new BitSet(_quoted_in_predicate3258_data);
            ulong[] _predicate_primitive_in_predicate3293_data = new ulong[]{0xC20F680000000000UL};
            _predicate_primitive_in_predicate3293 = new BitSet(_predicate_primitive_in_predicate3293_data);
            ulong[] _binary_operator_in_predicate3295_data = new ulong[]{0x0000003000008200UL,0x0000000004000182UL};
            _binary_operator_in_predicate3295 = new BitSet(_binary_operator_in_predicate3295_data);
            ulong[] _predicate_primitive_in_predicate3297_data = new ulong[]{0x0000000000000002UL};
            _predicate_primitive_in_predicate3297 = new BitSet(_predicate_primitive_in_predicate3297_data);
            // 0x0010000000000000UL is 1UL << 52, so after the identifier in this alternative only
            // type 52 is expected, the operator the next field names OP_MATCH.
            ulong[] _predicate_ident_in_predicate3313_data = new ulong[]{0x0010000000000000UL};
            _predicate_ident_in_predicate3313 = new BitSet(_predicate_ident_in_predicate3313_data);
            // After OP_MATCH the set is types 15, 78 and 90, which is the quoted pair plus 78
            // (element 1 bit 14). These are the tokens that can begin rhs_match, whose
            // alternatives are quoted and REGEXP.
            ulong[] _OP_MATCH_in_predicate3315_data = new ulong[]{0x0000000000008000UL,0x0000000004004000UL};
            _OP_MATCH_in_predicate3315 = new BitSet(_OP_MATCH_in_predicate3315_data);
            ulong[] _rhs_match_in_predicate3317_data = new ulong[]{0x0000000000000002UL};
            _rhs_match_in_predicate3317 = new BitSet(_rhs_match_in_predicate3317_data);
            // After the 114 literal a predicate_ident must follow. Element 0 bit 9 and element 1
            // bit 1 give types 9 and 65, one for each of predicate_ident's two alternatives,
            // cssident and OSM_TAG.
            ulong[] _114_in_predicate3333_data = new ulong[]{0x0000000000000200UL,0x0000000000000002UL};
            _114_in_predicate3333 = new BitSet(_114_in_predicate3333_data);
            ulong[] _predicate_ident_in_predicate3335_data = new ulong[]{0x0000000000000002UL};
            _predicate_ident_in_predicate3335 = new BitSet(_predicate_ident_in_predicate3335_data);
            // Element 1 bit 60 is type 124, so after the identifier only the 124 literal is
            // expected. _quoted_in_predicate3424 uses the same value for the quoted form of that
            // alternative.
            ulong[] _predicate_ident_in_predicate3362_data = new ulong[]{0x0000000000000000UL,0x1000000000000000UL};
            _predicate_ident_in_predicate3362 = new BitSet(_predicate_ident_in_predicate3362_data);
            ulong[] _124_in_predicate3364_data = new ulong[]{0x0000000000000002UL};
            _124_in_predicate3364 = new BitSet(_124_in_predicate3364_data);
            // After the 114 literal in this alternative the next element is quoted, so the set is
            // just the quoted pair 15 and 90.
            ulong[] _114_in_predicate3391_data = new ulong[]{0x0000000000008000UL,0x0000000004000000UL};
            _114_in_predicate3391 = new BitSet(_114_in_predicate3391_data);
            ulong[] _quoted_in_predicate3393_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_predicate3393 = new BitSet(_quoted_in_predicate3393_data);
            ulong[] _quoted_in_predicate3424_data = new ulong[]{0x0000000000000000UL,0x1000000000000000UL};
            _quoted_in_predicate3424 = new BitSet(_quoted_in_predicate3424_data);
            ulong[] _124_in_predicate3426_data = new ulong[]{0x0000000000000002UL};
            _124_in_predicate3426 = new BitSet(_124_in_predicate3426_data);
            // Element 1 bit 53 is type 117, the literal this alternative matches right after
            // CSS_IDENT. The same single-type value follows URL in import_statement, EVAL, LIST,
            // RGB and RGBA.
            ulong[] _CSS_IDENT_in_predicate3459_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _CSS_IDENT_in_predicate3459 = new BitSet(_CSS_IDENT_in_predicate3459_data);
            ulong[] _117_in_predicate3461_data = new ulong[]{0x0000000000008000UL,0x0000000004000000UL};
            _117_in_predicate3461 = new BitSet(_117_in_predicate3461_data);
            ulong[] _quoted_in_predicate3463_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _quoted_in_predicate3463 = new BitSet(_quoted_in_predicate3463_data);
            ulong[] _118_in_predicate3465_data = new ulong[]{0x0000000000000002UL};
            _118_in_predicate3465 = new BitSet(_118_in_predicate3465_data);
            ulong[] _cssident_in_predicate_ident3494_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_predicate_ident3494 = new BitSet(_cssident_in_predicate_ident3494_data);
            ulong[] _OSM_TAG_in_predicate_ident3501_data = new ulong[]{0x0000000000000002UL};
            _OSM_TAG_in_predicate_ident3501 = new BitSet(_OSM_TAG_in_predicate_ident3501_data);
            ulong[] _num_in_predicate_primitive3520_data = new ulong[]{0x0000000000000002UL};
            _num_in_predicate_primitive3520 = new BitSet(_num_in_predicate_primitive3520_data);
            ulong[] _predicate_ident_in_predicate_primitive3526_data = new ulong[]{0x0000000000000002UL};
            _predicate_ident_in_predicate_primitive3526 = new BitSet(_predicate_ident_in_predicate_primitive3526_data);
            ulong[] _quoted_in_predicate_primitive3531_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_predicate_primitive3531 = new BitSet(_quoted_in_predicate_primitive3531_data);
            ulong[] _quoted_in_rhs_match3543_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_rhs_match3543 = new BitSet(_quoted_in_rhs_match3543_data);
            ulong[] _REGEXP_in_rhs_match3550_data = new ulong[]{0x0000000000000002UL};
            _REGEXP_in_rhs_match3550 = new BitSet(_REGEXP_in_rhs_match3550_data);
            ulong[] _115_in_class_selector3648_data = new ulong[]{0x0000000000000200UL};
            _115_in_class_selector3648 = new BitSet(_115_in_class_selector3648_data);
            ulong[] _cssident_in_class_selector3651_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_class_selector3651 = new BitSet(_cssident_in_class_selector3651_data);
            ulong[] _121_in_class_selector3668_data = new ulong[]{0x0000000000000200UL};
            _121_in_class_selector3668 = new BitSet(_121_in_class_selector3668_data);
            ulong[] _cssident_in_class_selector3671_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_class_selector3671 = new BitSet(_cssident_in_class_selector3671_data);
            ulong[] _122_in_pseudo_class_selector3700_data = new ulong[]{0x0000000000000200UL};
            _122_in_pseudo_class_selector3700 = new BitSet(_122_in_pseudo_class_selector3700_data);
            ulong[] _cssident_in_pseudo_class_selector3702_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_pseudo_class_selector3702 = new BitSet(_cssident_in_pseudo_class_selector3702_data);
            ulong[] _116_in_pseudo_class_selector3723_data = new ulong[]{0x0000000000000200UL};
            _116_in_pseudo_class_selector3723 = new BitSet(_116_in_pseudo_class_selector3723_data);
            ulong[] _cssident_in_pseudo_class_selector3725_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_pseudo_class_selector3725 = new BitSet(_cssident_in_pseudo_class_selector3725_data);
            ulong[] _COLON_in_pseudo_class_selector3742_data = new ulong[]{0x0000000000000200UL};
            _COLON_in_pseudo_class_selector3742 = new BitSet(_COLON_in_pseudo_class_selector3742_data);
            ulong[] _cssident_in_pseudo_class_selector3744_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_pseudo_class_selector3744 = new BitSet(_cssident_in_pseudo_class_selector3744_data);
            ulong[] _CSS_IDENT_in_type_selector3779_data = new ulong[]{0x0000000000000002UL};
            _CSS_IDENT_in_type_selector3779 = new BitSet(_CSS_IDENT_in_type_selector3779_data);
            ulong[] _OP_MUL_in_type_selector3797_data = new ulong[]{0x0000000000000002UL};
            _OP_MUL_in_type_selector3797 = new BitSet(_OP_MUL_in_type_selector3797_data);
            // Both declaration_blocks sets hold types 1 and 31 (0x80000002UL). After any block the
            // rule either ends or type 31 starts one more block, so a recovery inside a block can
            // resynchronize on the next block's opening token.
            ulong[] _declaration_block_in_declaration_blocks3822_data = new ulong[]{0x0000000080000002UL};
            _declaration_block_in_declaration_blocks3822 = new BitSet(_declaration_block_in_declaration_blocks3822_data);
            ulong[] _declaration_block_in_declaration_blocks3825_data = new ulong[]{0x0000000080000002UL};
            _declaration_block_in_declaration_blocks3825 = new BitSet(_declaration_block_in_declaration_blocks3825_data);
            // The two declaration_block alternatives differ right after LBRACE. This one expects
            // type 9, the start of declarations. _LBRACE_in_declaration_block3873 expects type 76
            // at once (element 1 bit 12), because that alternative closes the block straight away.
            // _declarations_in_declaration_block3854 also holds 76.
            ulong[] _LBRACE_in_declaration_block3852_data = new ulong[]{0x0000000000000200UL};
            _LBRACE_in_declaration_block3852 = new BitSet(_LBRACE_in_declaration_block3852_data);
            ulong[] _declarations_in_declaration_block3854_data = new ulong[]{0x0000000000000000UL,0x0000000000001000UL};
            _declarations_in_declaration_block3854 = new BitSet(_declarations_in_declaration_block3854_data);
            ulong[] _RBRACE_in_declaration_block3856_data = new ulong[]{0x0000000000000002UL};
            _RBRACE_in_declaration_block3856 = new BitSet(_RBRACE_in_declaration_block3856_data);
            ulong[] _LBRACE_in_declaration_block3873_data = new ulong[]{0x0000000000000000UL,0x0000000000001000UL};
            _LBRACE_in_declaration_block3873 = new BitSet(_LBRACE_in_declaration_block3873_data);
            ulong[] _RBRACE_in_declaration_block3875_data = new ulong[]{0x0000000000000002UL};
            _RBRACE_in_declaration_block3875 = new BitSet(_RBRACE_in_declaration_block3875_data);
            // After each declaration the set is types 1 and 87 (element 1 bit 23), so either the
            // list ends or a separator comes. After that separator only type 9 may start the next
            // declaration. _SEMICOLON_in_declarations3915 keeps both bits, so the list may also
            // end after a final separator.
            ulong[] _declaration_in_declarations3906_data = new ulong[]{0x0000000000000002UL,0x0000000000800000UL};
            _declaration_in_declarations3906 = new BitSet(_declaration_in_declarations3906_data);
            ulong[] _SEMICOLON_in_declarations3909_data = new ulong[]{0x0000000000000200UL};
            _SEMICOLON_in_declarations3909 = new BitSet(_SEMICOLON_in_declarations3909_data);
            ulong[] _declaration_in_declarations3911_data = new ulong[]{0x0000000000000002UL,0x0000000000800000UL};
            _declaration_in_declarations3911 = new BitSet(_declaration_in_declarations3911_data);
            ulong[] _SEMICOLON_in_declarations3915_data = new ulong[]{0x0000000000000002UL,0x0000000000800000UL};
            _SEMICOLON_in_declarations3915 = new BitSet(_SEMICOLON_in_declarations3915_data);
            // 0x100UL is bit 8, so after the property name only type 8 is expected, the separator
            // the next field names COLON.
            ulong[] _declaration_property_in_declaration3933_data = new ulong[]{0x0000000000000100UL};
            _declaration_property_in_declaration3933 = new BitSet(_declaration_property_in_declaration3933_data);
            // After COLON any declaration_value start is expected: types 9, 15, 19, 22, 27, 33, 36
            // and 37 in element 0 and 65, 68 to 72, 82, 83, 90 and 96 in element 1. The 119 sets
            // in declaration_value differ only by 0x0000000200080000UL in element 0. Types 19 and
            // 33 can begin a declaration_value but never a further single_value after a separator.
            ulong[] _COLON_in_declaration3935_data = new ulong[]{0x0000003208488200UL,0x00000001040C01F2UL};
            _COLON_in_declaration3935 = new BitSet(_COLON_in_declaration3935_data);
            ulong[] _declaration_value_in_declaration3937_data = new ulong[]{0x0000000000000002UL};
            _declaration_value_in_declaration3937 = new BitSet(_declaration_value_in_declaration3937_data);
            ulong[] _cssident_in_declaration_property3959_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_declaration_property3959 = new BitSet(_cssident_in_declaration_property3959_data);
            ulong[] _single_value_in_declaration_value3971_data = new ulong[]{0x0000000000000002UL};
            _single_value_in_declaration_value3971 = new BitSet(_single_value_in_declaration_value3971_data);
            // This set holds type 119 alone, with no bit 1, so in this alternative the first
            // single_value must be followed by a separator. _single_value_in_declaration_value3981
            // and 3986 add bit 1, because after the second and later values the rule may end.
            ulong[] _single_value_in_declaration_value3976_data = new ulong[]{0x0000000000000000UL,0x0080000000000000UL};
            _single_value_in_declaration_value3976 = new BitSet(_single_value_in_declaration_value3976_data);
            ulong[] _119_in_declaration_value3979_data = new ulong[]{0x0000003008408200UL,0x00000001040C01F2UL};
            _119_in_declaration_value3979 = new BitSet(_119_in_declaration_value3979_data);
            ulong[] _single_value_in_declaration_value3981_data = new ulong[]{0x0000000000000002UL,0x0080000000000000UL};
            _single_value_in_declaration_value3981 = new BitSet(_single_value_in_declaration_value3981_data);
            ulong[] _119_in_declaration_value3984_data = new ulong[]{0x0000003008408200UL,0x00000001040C01F2UL};
            _119_in_declaration_value3984 = new BitSet(_119_in_declaration_value3984_data);
            ulong[] _single_value_in_declaration_value3986_data = new ulong[]{0x0000000000000002UL,0x0080000000000000UL};
            _single_value_in_declaration_value3986 = new BitSet(_single_value_in_declaration_value3986_data);
            ulong[] _EVAL_in_declaration_value4002_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _EVAL_in_declaration_value4002 = new BitSet(_EVAL_in_declaration_value4002_data);
            // After EVAL and 117 an expression operand must start. This set is the shared
            // operand-start set of ten types, 9, 15, 36, 37, 65, 71, 72, 90, 114 and 117, which
            // every binary operator in the expression rules also uses.
            ulong[] _117_in_declaration_value4005_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _117_in_declaration_value4005 = new BitSet(_117_in_declaration_value4005_data);
            // After the expression only the closing 118 literal may come (element 1 bit 54), the
            // same as after expr in a parenthesised primaryExpression.
            ulong[] _expr_in_declaration_value4007_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _expr_in_declaration_value4007 = new BitSet(_expr_in_declaration_value4007_data);
            ulong[] _118_in_declaration_value4009_data = new ulong[]{0x0000000000000002UL};
            _118_in_declaration_value4009 = new BitSet(_118_in_declaration_value4009_data);
            ulong[] _LIST_in_declaration_value4024_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _LIST_in_declaration_value4024 = new BitSet(_LIST_in_declaration_value4024_data);
            ulong[] _117_in_declaration_value4027_data = new ulong[]{0x0000003008408200UL,0x00000001040C01F2UL};
            _117_in_declaration_value4027 = new BitSet(_117_in_declaration_value4027_data);
            // Element 1 bits 54 and 55 give types 118 and 119, so inside a list each value is
            // followed by either the closing 118 or another 119 separator. Bit 1 is absent because
            // the closing literal is required before the rule can end.
            ulong[] _single_value_in_declaration_value4029_data = new ulong[]{0x0000000000000000UL,0x00C0000000000000UL};
            _single_value_in_declaration_value4029 = new BitSet(_single_value_in_declaration_value4029_data);
            ulong[] _119_in_declaration_value4032_data = new ulong[]{0x0000003008408200UL,0x00000001040C01F2UL};
            _119_in_declaration_value4032 = new BitSet(_119_in_declaration_value4032_data);
            ulong[] _single_value_in_declaration_value4034_data = new ulong[]{0x0000000000000000UL,0x00C0000000000000UL};
            _single_value_in_declaration_value4034 = new BitSet(_single_value_in_declaration_value4034_data);
            ulong[] _118_in_declaration_value4038_data = new ulong[]{0x0000000000000002UL};
            _118_in_declaration_value4038 = new BitSet(_118_in_declaration_value4038_data);
            ulong[] _LIST_in_declaration_value4054_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _LIST_in_declaration_value4054 = new BitSet(_LIST_in_declaration_value4054_data);
            // In this LIST alternative the 117 literal is followed only by 118. That form is the
            // empty list, written as an opening literal directly followed by the closing one.
            ulong[] _117_in_declaration_value4057_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _117_in_declaration_value4057 = new BitSet(_117_in_declaration_value4057_data);
            ulong[] _118_in_declaration_value4059_data = new ulong[]{0x0000000000000002UL};
            _118_in_declaration_value4059 = new BitSet(_118_in_declaration_value4059_data);
            // Each of num's alternatives is one token and ends the rule, so all four num sets are
            // end-of-rule only. Most single-token single_value alternatives that follow work the
            // same way.
            ulong[] _POSITIVE_INT_in_num4080_data = new ulong[]{0x0000000000000002UL};
            _POSITIVE_INT_in_num4080 = new BitSet(_POSITIVE_INT_in_num4080_data);
            ulong[] _NEGATIVE_INT_in_num4100_data = new ulong[]{0x0000000000000002UL};
            _NEGATIVE_INT_in_num4100 = new BitSet(_NEGATIVE_INT_in_num4100_data);
            ulong[] _POSITIVE_FLOAT_in_num4120_data = new ulong[]{0x0000000000000002UL};
            _POSITIVE_FLOAT_in_num4120 = new BitSet(_POSITIVE_FLOAT_in_num4120_data);
            ulong[] _NEGATIVE_FLOAT_in_num4138_data = new ulong[]{0x0000000000000002UL};
            _NEGATIVE_FLOAT_in_num4138 = new BitSet(_NEGATIVE_FLOAT_in_num4138_data);
            ulong[] _POSITIVE_INT_in_single_value4163_data = new ulong[]{0x0000000000000002UL};
            _POSITIVE_INT_in_single_value4163 = new BitSet(_POSITIVE_INT_in_single_value4163_data);
            ulong[] _NEGATIVE_INT_in_single_value4186_data = new ulong[]{0x0000000000000002UL};
            _NEGATIVE_INT_in_single_value4186 = new BitSet(_NEGATIVE_INT_in_single_value4186_data);
            ulong[] _POSITIVE_FLOAT_in_single_value4209_data = new ulong[]{0x0000000000000002UL};
            _POSITIVE_FLOAT_in_single_value4209 = new BitSet(_POSITIVE_FLOAT_in_single_value4209_data);
            ulong[] _NEGATIVE_FLOAT_in_single_value4230_data = new ulong[]{0x0000000000000002UL};
            _NEGATIVE_FLOAT_in_single_value4230 = new BitSet(_NEGATIVE_FLOAT_in_single_value4230_data);
            ulong[] _INCREMENT_in_single_value4252_data = new ulong[]{0x0000000000000002UL};
            _INCREMENT_in_single_value4252 = new BitSet(_INCREMENT_in_single_value4252_data);
            ulong[] _POINTS_in_single_value4278_data = new ulong[]{0x0000000000000002UL};
            _POINTS_in_single_value4278 = new BitSet(_POINTS_in_single_value4278_data);
            ulong[] _PIXELS_in_single_value4295_data = new ulong[]{0x0000000000000002UL};
            _PIXELS_in_single_value4295 = new BitSet(_PIXELS_in_single_value4295_data);
            ulong[] _PERCENTAGE_in_single_value4315_data = new ulong[]{0x0000000000000002UL};
            _PERCENTAGE_in_single_value4315 = new BitSet(_PERCENTAGE_in_single_value4315_data);
            ulong[] _URL_in_single_value4330_data = new ulong[]{0x0000000000000002UL};
            _URL_in_single_value4330 = new BitSet(_URL_in_single_value4330_data);
            // The rgb form walks a fixed chain: RGB to 117, 117 to 72, each POSITIVE_INT to 119
            // and each 119 back to 72, and the third POSITIVE_INT to 118. The chain gives three
            // integers with two separators, and only the set after 118 ends the rule.
            ulong[] _RGB_in_single_value4345_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _RGB_in_single_value4345 = new BitSet(_RGB_in_single_value4345_data);
            ulong[] _117_in_single_value4347_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _117_in_single_value4347 = new BitSet(_117_in_single_value4347_data);
            ulong[] _POSITIVE_INT_in_single_value4351_data = new ulong[]{0x0000000000000000UL,0x0080000000000000UL};
            _POSITIVE_INT_in_single_value4351 = new BitSet(_POSITIVE_INT_in_single_value4351_data);
            ulong[] _119_in_single_value4353_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _119_in_single_value4353 = new BitSet(_119_in_single_value4353_data);
            ulong[] _POSITIVE_INT_in_single_value4357_data = new ulong[]{0x0000000000000000UL,0x0080000000000000UL};
            _POSITIVE_INT_in_single_value4357 = new BitSet(_POSITIVE_INT_in_single_value4357_data);
            ulong[] _119_in_single_value4359_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _119_in_single_value4359 = new BitSet(_119_in_single_value4359_data);
            ulong[] _POSITIVE_INT_in_single_value4363_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _POSITIVE_INT_in_single_value4363 = new BitSet(_POSITIVE_INT_in_single_value4363_data);
            ulong[] _118_in_single_value4365_data = new ulong[]{0x0000000000000002UL};
            _118_in_single_value4365 = new BitSet(_118_in_single_value4365_data);
            ulong[] _RGBA_in_single_value4408_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _RGBA_in_single_value4408 = new BitSet(_RGBA_in_single_value4408_data);
            ulong[] _117_in_single_value4410_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _117_in_single_value4410 = new BitSet(_117_in_single_value4410_data);
            ulong[] _POSITIVE_INT_in_single_value4414_data = new ulong[]{0x0000000000000000UL,0x0080000000000000UL};
            _POSITIVE_INT_in_single_value4414 = new BitSet(_POSITIVE_INT_in_single_value4414_data);
            ulong[] _119_in_single_value4416_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _119_in_single_value4416 = new BitSet(_119_in_single_value4416_data);
            ulong[] _POSITIVE_INT_in_single_value4420_data = new ulong[]{0x0000000000000000UL,0x0080000000000000UL};
            _POSITIVE_INT_in_single_value4420 = new BitSet(_POSITIVE_INT_in_single_value4420_data);
            ulong[] _119_in_single_value4422_data = new ulong[]{0x0000000000000000UL,0x0000000000000100UL};
            _119_in_single_value4422 = new BitSet(_119_in_single_value4422_data);
            ulong[] _POSITIVE_INT_in_single_value4426_data = new ulong[]{0x0000000000000000UL,0x0080000000000000UL};
            _POSITIVE_INT_in_single_value4426 = new BitSet(_POSITIVE_INT_in_single_value4426_data);
            // The fourth rgba component is parsed with num, so after this 119 the set is types 36
            // and 37 (element 0) and 71 and 72 (element 1). These are four types for num's four
            // alternatives, while the three components before it accept type 72 only.
            ulong[] _119_in_single_value4428_data = new ulong[]{0x0000003000000000UL,0x0000000000000180UL};
            _119_in_single_value4428 = new BitSet(_119_in_single_value4428_data);
            ulong[] _num_in_single_value4432_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _num_in_single_value4432 = new BitSet(_num_in_single_value4432_data);
            ulong[] _118_in_single_value4434_data = new ulong[]{0x0000000000000002UL};
            _118_in_single_value4434 = new BitSet(_118_in_single_value4434_data);
            ulong[] _HEXCOLOR_in_single_value4469_data = new ulong[]{0x0000000000000002UL};
            _HEXCOLOR_in_single_value4469 = new BitSet(_HEXCOLOR_in_single_value4469_data);
            ulong[] _quoted_in_single_value4494_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_single_value4494 = new BitSet(_quoted_in_single_value4494_data);
            ulong[] _OSM_TAG_in_single_value4526_data = new ulong[]{0x0000000000000002UL};
            _OSM_TAG_in_single_value4526 = new BitSet(_OSM_TAG_in_single_value4526_data);
            ulong[] _cssident_in_single_value4556_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_single_value4556 = new BitSet(_cssident_in_single_value4556_data);
            ulong[] _logicalExpression_in_expr4577_data = new ulong[]{0x0000000000000002UL};
            _logicalExpression_in_expr4577 = new BitSet(_logicalExpression_in_expr4577_data);
            // args is a separated list. After each expr the rule may end or see a 119 separator,
            // and after the separator the full operand-start set applies again.
            ulong[] _expr_in_args4588_data = new ulong[]{0x0000000000000002UL,0x0080000000000000UL};
            _expr_in_args4588 = new BitSet(_expr_in_args4588_data);
            ulong[] _119_in_args4591_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _119_in_args4591 = new BitSet(_119_in_args4591_data);
            ulong[] _expr_in_args4593_data = new ulong[]{0x0000000000000002UL,0x0080000000000000UL};
            _expr_in_args4593 = new BitSet(_expr_in_args4593_data);
            // Each binary expression level has the same shape, with bit 1 plus the operator bits
            // tried next. Here 0x1000000000000002UL is types 1 and 60, so after an AND-level
            // operand either the expression ends or type 60 continues it, the token the next field
            // names OP_OR.
            ulong[] _booleanAndExpression_in_logicalExpression4622_data = new ulong[]{0x1000000000000002UL};
            _booleanAndExpression_in_logicalExpression4622 = new BitSet(_booleanAndExpression_in_logicalExpression4622_data);
            // After any binary operator the next token must start an operand, so every operator
            // set in this family equals the ten-type operand-start set, with 0x0000003000008200UL
            // and 0x0024000004000182UL.
            ulong[] _OP_OR_in_logicalExpression4646_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_OR_in_logicalExpression4646 = new BitSet(_OP_OR_in_logicalExpression4646_data);
            ulong[] _logicalExpression_in_logicalExpression4648_data = new ulong[]{0x0000000000000002UL};
            _logicalExpression_in_logicalExpression4648 = new BitSet(_logicalExpression_in_logicalExpression4648_data);
            // 0x0000040000000002UL is types 1 and 42, so after an equality operand the rule may
            // end or continue with type 42, the token the next field names OP_AND.
            ulong[] _equalityExpression_in_booleanAndExpression4741_data = new ulong[]{0x0000040000000002UL};
            _equalityExpression_in_booleanAndExpression4741 = new BitSet(_equalityExpression_in_booleanAndExpression4741_data);
            ulong[] _OP_AND_in_booleanAndExpression4765_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_AND_in_booleanAndExpression4765 = new BitSet(_OP_AND_in_booleanAndExpression4765_data);
            ulong[] _booleanAndExpression_in_booleanAndExpression4767_data = new ulong[]{0x0000000000000002UL};
            _booleanAndExpression_in_booleanAndExpression4767 = new BitSet(_booleanAndExpression_in_booleanAndExpression4767_data);
            // 0x0200400000000002UL sets bits 1, 46 and 57. These are end-of-rule plus two further
            // types, one for each of the equality branches that follow, OP_EQ and OP_NEQ.
            ulong[] _relationalExpression_in_equalityExpression4871_data = new ulong[]{0x0200400000000002UL};
            _relationalExpression_in_equalityExpression4871 = new BitSet(_relationalExpression_in_equalityExpression4871_data);
            ulong[] _OP_EQ_in_equalityExpression4895_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_EQ_in_equalityExpression4895 = new BitSet(_OP_EQ_in_equalityExpression4895_data);
            ulong[] _relationalExpression_in_equalityExpression4898_data = new ulong[]{0x0000000000000002UL};
            _relationalExpression_in_equalityExpression4898 = new BitSet(_relationalExpression_in_equalityExpression4898_data);
            ulong[] _OP_NEQ_in_equalityExpression4929_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_NEQ_in_equalityExpression4929 = new BitSet(_OP_NEQ_in_equalityExpression4929_data);
            ulong[] _relationalExpression_in_equalityExpression4931_data = new ulong[]{0x0000000000000002UL};
            _relationalExpression_in_equalityExpression4931 = new BitSet(_relationalExpression_in_equalityExpression4931_data);
            // 0x000F000000000002UL sets bit 1 and bits 48 to 51. These are end-of-rule plus four
            // types, one for each of the four comparison branches below.
            ulong[] _additiveExpression_in_relationalExpression5037_data = new ulong[]{0x000F000000000002UL};
            _additiveExpression_in_relationalExpression5037 = new BitSet(_additiveExpression_in_relationalExpression5037_data);
            ulong[] _OP_LT_in_relationalExpression5061_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_LT_in_relationalExpression5061 = new BitSet(_OP_LT_in_relationalExpression5061_data);
            ulong[] _additiveExpression_in_relationalExpression5063_data = new ulong[]{0x0000000000000002UL};
            _additiveExpression_in_relationalExpression5063 = new BitSet(_additiveExpression_in_relationalExpression5063_data);
            ulong[] _OP_LE_in_relationalExpression5094_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_LE_in_relationalExpression5094 = new BitSet(_OP_LE_in_relationalExpression5094_data);
            ulong[] _additiveExpression_in_relationalExpression5096_data = new ulong[]{0x0000000000000002UL};
            _additiveExpression_in_relationalExpression5096 = new BitSet(_additiveExpression_in_relationalExpression5096_data);
            ulong[] _OP_GT_in_relationalExpression5127_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_GT_in_relationalExpression5127 = new BitSet(_OP_GT_in_relationalExpression5127_data);
            ulong[] _additiveExpression_in_relationalExpression5129_data = new ulong[]{0x0000000000000002UL};
            _additiveExpression_in_relationalExpression5129 = new BitSet(_additiveExpression_in_relationalExpression5129_data);
            ulong[] _OP_GE_in_relationalExpression5160_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_GE_in_relationalExpression5160 = new BitSet(_OP_GE_in_relationalExpression5160_data);
            ulong[] _additiveExpression_in_relationalExpression5162_data = new ulong[]{0x0000000000000002UL};
            _additiveExpression_in_relationalExpression5162 = new BitSet(_additiveExpression_in_relationalExpression5162_data);
            // Element 0 has bits 1 and 61 and element 1 has bit 56, so the set is types 1, 61 and
            // 120. After a multiplicative operand the rule may end, or OP_PLUS or the 120 literal
            // may join another additive operand.
            ulong[] _multiplicativeExpression_in_additiveExpression5250_data = new ulong[]{0x2000000000000002UL,0x0100000000000000UL};
            _multiplicativeExpression_in_additiveExpression5250 = new BitSet(_multiplicativeExpression_in_additiveExpression5250_data);
            ulong[] _OP_PLUS_in_additiveExpression5274_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_PLUS_in_additiveExpression5274 = new BitSet(_OP_PLUS_in_additiveExpression5274_data);
            ulong[] _additiveExpression_in_additiveExpression5277_data = new ulong[]{0x0000000000000002UL};
            _additiveExpression_in_additiveExpression5277 = new BitSet(_additiveExpression_in_additiveExpression5277_data);
            ulong[] _120_in_additiveExpression5308_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _120_in_additiveExpression5308 = new BitSet(_120_in_additiveExpression5308_data);
            ulong[] _additiveExpression_in_additiveExpression5311_data = new ulong[]{0x0000000000000002UL};
            _additiveExpression_in_additiveExpression5311 = new BitSet(_additiveExpression_in_additiveExpression5311_data);
            // 0x00C0000000004002UL sets bits 1, 14, 54 and 55. These are end-of-rule plus three
            // types, one for each multiplicative branch below: OP_MUL, DIV and OP_MOD.
            ulong[] _unaryExpression_in_multiplicativeExpression5400_data = new ulong[]{0x00C0000000004002UL};
            _unaryExpression_in_multiplicativeExpression5400 = new BitSet(_unaryExpression_in_multiplicativeExpression5400_data);
            ulong[] _OP_MUL_in_multiplicativeExpression5420_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_MUL_in_multiplicativeExpression5420 = new BitSet(_OP_MUL_in_multiplicativeExpression5420_data);
            ulong[] _multiplicativeExpression_in_multiplicativeExpression5422_data = new ulong[]{0x0000000000000002UL};
            _multiplicativeExpression_in_multiplicativeExpression5422 = new BitSet(_multiplicativeExpression_in_multiplicativeExpression5422_data);
            ulong[] _DIV_in_multiplicativeExpression5451_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _DIV_in_multiplicativeExpression5451 = new BitSet(_DIV_in_multiplicativeExpression5451_data);
            ulong[] _multiplicativeExpression_in_multiplicativeExpression5453_data = new ulong[]{0x0000000000000002UL};
            _multiplicativeExpression_in_multiplicativeExpression5453 = new BitSet(_multiplicativeExpression_in_multiplicativeExpression5453_data);
            ulong[] _OP_MOD_in_multiplicativeExpression5482_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _OP_MOD_in_multiplicativeExpression5482 = new BitSet(_OP_MOD_in_multiplicativeExpression5482_data);
            ulong[] _multiplicativeExpression_in_multiplicativeExpression5484_data = new ulong[]{0x0000000000000002UL};
            _multiplicativeExpression_in_multiplicativeExpression5484 = new BitSet(_multiplicativeExpression_in_multiplicativeExpression5484_data);
            // After the 114 literal the set is the operand-start set without element 1 bit 50
            // (type 114). A primaryExpression must follow, and it cannot begin with another 114.
            ulong[] _114_in_unaryExpression5603_data = new ulong[]{0x0000003000008200UL,0x0020000004000182UL};
            _114_in_unaryExpression5603 = new BitSet(_114_in_unaryExpression5603_data);
            ulong[] _primaryExpression_in_unaryExpression5605_data = new ulong[]{0x0000000000000002UL};
            _primaryExpression_in_unaryExpression5605 = new BitSet(_primaryExpression_in_unaryExpression5605_data);
            ulong[] _primaryExpression_in_unaryExpression5628_data = new ulong[]{0x0000000000000002UL};
            _primaryExpression_in_unaryExpression5628 = new BitSet(_primaryExpression_in_unaryExpression5628_data);
            ulong[] _117_in_primaryExpression5666_data = new ulong[]{0x0000003000008200UL,0x0024000004000182UL};
            _117_in_primaryExpression5666 = new BitSet(_117_in_primaryExpression5666_data);
            ulong[] _expr_in_primaryExpression5668_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _expr_in_primaryExpression5668 = new BitSet(_expr_in_primaryExpression5668_data);
            ulong[] _118_in_primaryExpression5670_data = new ulong[]{0x0000000000000002UL};
            _118_in_primaryExpression5670 = new BitSet(_118_in_primaryExpression5670_data);
            ulong[] _CSS_IDENT_in_primaryExpression5692_data = new ulong[]{0x0000000000000000UL,0x0020000000000000UL};
            _CSS_IDENT_in_primaryExpression5692 = new BitSet(_CSS_IDENT_in_primaryExpression5692_data);
            // For a call, the set after the 117 literal is the operand set plus element 1 bit 54
            // (type 118). The closing literal may come at once, before any args, while
            // _117_in_primaryExpression5666 for a parenthesised expr does not allow that.
            ulong[] _117_in_primaryExpression5694_data = new ulong[]{0x0000003000008200UL,0x0064000004000182UL};
            _117_in_primaryExpression5694 = new BitSet(_117_in_primaryExpression5694_data);
            ulong[] _args_in_primaryExpression5696_data = new ulong[]{0x0000000000000000UL,0x0040000000000000UL};
            _args_in_primaryExpression5696 = new BitSet(_args_in_primaryExpression5696_data);
            ulong[] _118_in_primaryExpression5699_data = new ulong[]{0x0000000000000002UL};
            _118_in_primaryExpression5699 = new BitSet(_118_in_primaryExpression5699_data);
            // Each literal or name alternative of primaryExpression is a single element that ends
            // the rule, so these sets are end-of-rule only.
            ulong[] _POSITIVE_FLOAT_in_primaryExpression5722_data = new ulong[]{0x0000000000000002UL};
            _POSITIVE_FLOAT_in_primaryExpression5722 = new BitSet(_POSITIVE_FLOAT_in_primaryExpression5722_data);
            ulong[] _POSITIVE_INT_in_primaryExpression5742_data = new ulong[]{0x0000000000000002UL};
            _POSITIVE_INT_in_primaryExpression5742 = new BitSet(_POSITIVE_INT_in_primaryExpression5742_data);
            ulong[] _NEGATIVE_FLOAT_in_primaryExpression5764_data = new ulong[]{0x0000000000000002UL};
            _NEGATIVE_FLOAT_in_primaryExpression5764 = new BitSet(_NEGATIVE_FLOAT_in_primaryExpression5764_data);
            ulong[] _NEGATIVE_INT_in_primaryExpression5784_data = new ulong[]{0x0000000000000002UL};
            _NEGATIVE_INT_in_primaryExpression5784 = new BitSet(_NEGATIVE_INT_in_primaryExpression5784_data);
            ulong[] _quoted_in_primaryExpression5804_data = new ulong[]{0x0000000000000002UL};
            _quoted_in_primaryExpression5804 = new BitSet(_quoted_in_primaryExpression5804_data);
            ulong[] _cssident_in_primaryExpression5815_data = new ulong[]{0x0000000000000002UL};
            _cssident_in_primaryExpression5815 = new BitSet(_cssident_in_primaryExpression5815_data);
            ulong[] _OSM_TAG_in_primaryExpression5828_data = new ulong[]{0x0000000000000002UL};
            _OSM_TAG_in_primaryExpression5828 = new BitSet(_OSM_TAG_in_primaryExpression5828_data);
            // The synpred sets belong to syntactic-predicate fragments, which ANTLR runs while
            // backtracking to test whether an operator branch applies. Each fragment matches one
            // operator token and then ends, so every set here is end-of-rule only.
            ulong[] _OP_OR_in_synpred1_MapCSS4641_data = new ulong[]{0x0000000000000002UL};
            _OP_OR_in_synpred1_MapCSS4641 = new BitSet(_OP_OR_in_synpred1_MapCSS4641_data);
            ulong[] _OP_AND_in_synpred2_MapCSS4760_data = new ulong[]{0x0000000000000002UL};
            _OP_AND_in_synpred2_MapCSS4760 = new BitSet(_OP_AND_in_synpred2_MapCSS4760_data);
            ulong[] _OP_EQ_in_synpred3_MapCSS4889_data = new ulong[]{0x0000000000000002UL};
            _OP_EQ_in_synpred3_MapCSS4889 = new BitSet(_OP_EQ_in_synpred3_MapCSS4889_data);
            ulong[] _OP_NEQ_in_synpred4_MapCSS4924_data = new ulong[]{0x0000000000000002UL};
            _OP_NEQ_in_synpred4_MapCSS4924 = new BitSet(_OP_NEQ_in_synpred4_MapCSS4924_data);
            ulong[] _OP_LT_in_synpred5_MapCSS5055_data = new ulong[]{0x0000000000000002UL};
            _OP_LT_in_synpred5_MapCSS5055 = new BitSet(_OP_LT_in_synpred5_MapCSS5055_data);
            ulong[] _OP_LE_in_synpred6_MapCSS5088_data = new ulong[]{0x0000000000000002UL};
            _OP_LE_in_synpred6_MapCSS5088 = new BitSet(_OP_LE_in_synpred6_MapCSS5088_data);
            ulong[] _OP_GT_in_synpred7_MapCSS5121_data = new ulong[]{0x0000000000000002UL};
            _OP_GT_in_synpred7_MapCSS5121 = new BitSet(_OP_GT_in_synpred7_MapCSS5121_data);
            ulong[] _OP_GE_in_synpred8_MapCSS5154_data = new ulong[]{0x0000000000000002UL};
            _OP_GE_in_synpred8_MapCSS5154 = new BitSet(_OP_GE_in_synpred8_MapCSS5154_data);
            ulong[] _OP_PLUS_in_synpred9_MapCSS5269_data = new ulong[]{0x0000000000000002UL};
            _OP_PLUS_in_synpred9_MapCSS5269 = new BitSet(_OP_PLUS_in_synpred9_MapCSS5269_data);
            ulong[] _120_in_synpred10_MapCSS5303_data = new ulong[]{0x0000000000000002UL};
            _120_in_synpred10_MapCSS5303 = new BitSet(_120_in_synpred10_MapCSS5303_data);
            ulong[] _OP_MUL_in_synpred11_MapCSS5414_data = new ulong[]{0x0000000000000002UL};
            _OP_MUL_in_synpred11_MapCSS5414 = new BitSet(_OP_MUL_in_synpred11_MapCSS5414_data);
            ulong[] _DIV_in_synpred12_MapCSS5445_data = new ulong[]{0x0000000000000002UL};
            _DIV_in_synpred12_MapCSS5445 = new BitSet(_DIV_in_synpred12_MapCSS5445_data);
            ulong[] _OP_MOD_in_synpred13_MapCSS5476_data = new ulong[]{0x0000000000000002UL};
            _OP_MOD_in_synpred13_MapCSS5476 = new BitSet(_OP_MOD_in_synpred13_MapCSS5476_data);
            ulong[] _114_in_synpred14_MapCSS5598_data = new ulong[]{0x0000000000000002UL};
            _114_in_synpred14_MapCSS5598 = new BitSet(_114_in_synpred14_MapCSS5598_data);
        }
    }
}
