using System.Collections.Generic;
using Antlr.Runtime;
using IList 		= System.Collections.IList;

using IDictionary	= System.Collections.IDictionary;


using System.Collections;
using Antlr.Runtime;
using Antlr.Runtime.Tree;

public partial class MapCSSParser : Parser
{
	private partial class DFA6 : Antlr.Runtime.DFA
	{
		static DFA6()
		{
			var i = DFA6_transitionS.Length;
			DFA6_transition = new short[i][];
			for (var j = 0; j < i; j++) {
				DFA6_transition[j] = DFA.UnpackEncodedString(DFA6_transitionS[j]);
			}
		}

		public DFA6(BaseRecognizer recognizer)
		{
			this.recognizer = recognizer;
			decisionNumber = 6;
			eot = DFA6_eot;
			eof = DFA6_eof;
			min = DFA6_min;
			max = DFA6_max;
			accept = DFA6_accept;
			special = DFA6_special;
			transition = DFA6_transition;
		}

		public override string Description {
			get { return "561:1: selector : ( simple_selector -> simple_selector | simple_selector simple_selector -> ^( DESCENDANT_COMBINATOR ( simple_selector )+ ) | simple_selector '>' ( link_selector )* simple_selector -> ^( CHILD_COMBINATOR ( simple_selector )+ ( link_selector )* ) | simple_selector '<' simple_selector -> ^( PARENT_COMBINATOR ( simple_selector )+ ) );"; }
		}

		public override void Error(NoViableAltException nvae)
		{
		}
	}

	private static partial class Follow
	{
		public static readonly BitSet _entry_in_stylesheet2690;
		public static readonly BitSet _EOF_in_stylesheet2693;
		public static readonly BitSet _rule_in_entry2713;
		public static readonly BitSet _import_statement_in_entry2718;
		public static readonly BitSet _selector_in_rule2738;
		public static readonly BitSet _119_in_rule2741;
		public static readonly BitSet _selector_in_rule2743;
		public static readonly BitSet _119_in_rule2747;
		public static readonly BitSet _declaration_blocks_in_rule2750;
		public static readonly BitSet _simple_selector_in_selector2774;
		public static readonly BitSet _simple_selector_in_selector2803;
		public static readonly BitSet _simple_selector_in_selector2805;
		public static readonly BitSet _simple_selector_in_selector2823;
		public static readonly BitSet _OP_GT_in_selector2825;
		public static readonly BitSet _link_selector_in_selector2827;
		public static readonly BitSet _simple_selector_in_selector2831;
		public static readonly BitSet _simple_selector_in_selector2848;
		public static readonly BitSet _OP_LT_in_selector2850;
		public static readonly BitSet _simple_selector_in_selector2852;
		public static readonly BitSet _LBRACKET_in_link_selector2872;
		public static readonly BitSet _ROLE_in_link_selector2874;
		public static readonly BitSet _binary_operator_in_link_selector2876;
		public static readonly BitSet _predicate_primitive_in_link_selector2878;
		public static readonly BitSet _RBRACKET_in_link_selector2880;
		public static readonly BitSet _LBRACKET_in_link_selector2896;
		public static readonly BitSet _INDEX_in_link_selector2898;
		public static readonly BitSet _int_operator_in_link_selector2902;
		public static readonly BitSet _POSITIVE_INT_in_link_selector2906;
		public static readonly BitSet _RBRACKET_in_link_selector2908;
		public static readonly BitSet _123_in_layer_id_selector2932;
		public static readonly BitSet _CSS_IDENT_in_layer_id_selector2936;
		public static readonly BitSet _IMPORT_in_import_statement2980;
		public static readonly BitSet _URL_in_import_statement2982;
		public static readonly BitSet _117_in_import_statement2984;
		public static readonly BitSet _quoted_in_import_statement2988;
		public static readonly BitSet _118_in_import_statement2990;
		public static readonly BitSet _CSS_IDENT_in_import_statement2994;
		public static readonly BitSet _SEMICOLON_in_import_statement2996;
		public static readonly BitSet _type_selector_in_simple_selector3019;
		public static readonly BitSet _class_selector_in_simple_selector3021;
		public static readonly BitSet _zoom_selector_in_simple_selector3024;
		public static readonly BitSet _attribute_selector_in_simple_selector3027;
		public static readonly BitSet _pseudo_class_selector_in_simple_selector3030;
		public static readonly BitSet _layer_id_selector_in_simple_selector3033;
		public static readonly BitSet _RANGE_in_zoom_selector3076;
		public static readonly BitSet _DQUOTED_STRING_in_quoted3101;
		public static readonly BitSet _SQUOTED_STRING_in_quoted3115;
		public static readonly BitSet _CSS_IDENT_in_cssident3137;
		public static readonly BitSet _LBRACKET_in_attribute_selector3156;
		public static readonly BitSet _predicate_in_attribute_selector3159;
		public static readonly BitSet _RBRACKET_in_attribute_selector3161;
		public static readonly BitSet _quoted_in_lhs3182;
		public static readonly BitSet _CSS_IDENT_in_lhs3190;
		public static readonly BitSet _OSM_TAG_in_lhs3206;
		public static readonly BitSet _predicate_ident_in_predicate3227;
		public static readonly BitSet _quoted_in_predicate3258;
		public static readonly BitSet _predicate_primitive_in_predicate3293;
		public static readonly BitSet _binary_operator_in_predicate3295;
		public static readonly BitSet _predicate_primitive_in_predicate3297;
		public static readonly BitSet _predicate_ident_in_predicate3313;
		public static readonly BitSet _OP_MATCH_in_predicate3315;
		public static readonly BitSet _rhs_match_in_predicate3317;
		public static readonly BitSet _114_in_predicate3333;
		public static readonly BitSet _predicate_ident_in_predicate3335;
		public static readonly BitSet _predicate_ident_in_predicate3362;
		public static readonly BitSet _124_in_predicate3364;
		public static readonly BitSet _114_in_predicate3391;
		public static readonly BitSet _quoted_in_predicate3393;
		public static readonly BitSet _quoted_in_predicate3424;
		public static readonly BitSet _124_in_predicate3426;
		public static readonly BitSet _CSS_IDENT_in_predicate3459;
		public static readonly BitSet _117_in_predicate3461;
		public static readonly BitSet _quoted_in_predicate3463;
		public static readonly BitSet _118_in_predicate3465;
		public static readonly BitSet _cssident_in_predicate_ident3494;
		public static readonly BitSet _OSM_TAG_in_predicate_ident3501;
		public static readonly BitSet _num_in_predicate_primitive3520;
		public static readonly BitSet _predicate_ident_in_predicate_primitive3526;
		public static readonly BitSet _quoted_in_predicate_primitive3531;
		public static readonly BitSet _quoted_in_rhs_match3543;
		public static readonly BitSet _REGEXP_in_rhs_match3550;
		public static readonly BitSet _115_in_class_selector3648;
		public static readonly BitSet _cssident_in_class_selector3651;
		public static readonly BitSet _121_in_class_selector3668;
		public static readonly BitSet _cssident_in_class_selector3671;
		public static readonly BitSet _122_in_pseudo_class_selector3700;
		public static readonly BitSet _cssident_in_pseudo_class_selector3702;
		public static readonly BitSet _116_in_pseudo_class_selector3723;
		public static readonly BitSet _cssident_in_pseudo_class_selector3725;
		public static readonly BitSet _COLON_in_pseudo_class_selector3742;
		public static readonly BitSet _cssident_in_pseudo_class_selector3744;
		public static readonly BitSet _CSS_IDENT_in_type_selector3779;
		public static readonly BitSet _OP_MUL_in_type_selector3797;
		public static readonly BitSet _declaration_block_in_declaration_blocks3822;
		public static readonly BitSet _declaration_block_in_declaration_blocks3825;
		public static readonly BitSet _LBRACE_in_declaration_block3852;
		public static readonly BitSet _declarations_in_declaration_block3854;
		public static readonly BitSet _RBRACE_in_declaration_block3856;
		public static readonly BitSet _LBRACE_in_declaration_block3873;
		public static readonly BitSet _RBRACE_in_declaration_block3875;
		public static readonly BitSet _declaration_in_declarations3906;
		public static readonly BitSet _SEMICOLON_in_declarations3909;
		public static readonly BitSet _declaration_in_declarations3911;
		public static readonly BitSet _SEMICOLON_in_declarations3915;
		public static readonly BitSet _declaration_property_in_declaration3933;
		public static readonly BitSet _COLON_in_declaration3935;
		public static readonly BitSet _declaration_value_in_declaration3937;
		public static readonly BitSet _cssident_in_declaration_property3959;
		public static readonly BitSet _single_value_in_declaration_value3971;
		public static readonly BitSet _single_value_in_declaration_value3976;
		public static readonly BitSet _119_in_declaration_value3979;
		public static readonly BitSet _single_value_in_declaration_value3981;
		public static readonly BitSet _119_in_declaration_value3984;
		public static readonly BitSet _single_value_in_declaration_value3986;
		public static readonly BitSet _EVAL_in_declaration_value4002;
		public static readonly BitSet _117_in_declaration_value4005;
		public static readonly BitSet _expr_in_declaration_value4007;
		public static readonly BitSet _118_in_declaration_value4009;
		public static readonly BitSet _LIST_in_declaration_value4024;
		public static readonly BitSet _117_in_declaration_value4027;
		public static readonly BitSet _single_value_in_declaration_value4029;
		public static readonly BitSet _119_in_declaration_value4032;
		public static readonly BitSet _single_value_in_declaration_value4034;
		public static readonly BitSet _118_in_declaration_value4038;
		public static readonly BitSet _LIST_in_declaration_value4054;
		public static readonly BitSet _117_in_declaration_value4057;
		public static readonly BitSet _118_in_declaration_value4059;
		public static readonly BitSet _POSITIVE_INT_in_num4080;
		public static readonly BitSet _NEGATIVE_INT_in_num4100;
		public static readonly BitSet _POSITIVE_FLOAT_in_num4120;
		public static readonly BitSet _NEGATIVE_FLOAT_in_num4138;
		public static readonly BitSet _POSITIVE_INT_in_single_value4163;
		public static readonly BitSet _NEGATIVE_INT_in_single_value4186;
		public static readonly BitSet _POSITIVE_FLOAT_in_single_value4209;
		public static readonly BitSet _NEGATIVE_FLOAT_in_single_value4230;
		public static readonly BitSet _INCREMENT_in_single_value4252;
		public static readonly BitSet _POINTS_in_single_value4278;
		public static readonly BitSet _PIXELS_in_single_value4295;
		public static readonly BitSet _PERCENTAGE_in_single_value4315;
		public static readonly BitSet _URL_in_single_value4330;
		public static readonly BitSet _RGB_in_single_value4345;
		public static readonly BitSet _117_in_single_value4347;
		public static readonly BitSet _POSITIVE_INT_in_single_value4351;
		public static readonly BitSet _119_in_single_value4353;
		public static readonly BitSet _POSITIVE_INT_in_single_value4357;
		public static readonly BitSet _119_in_single_value4359;
		public static readonly BitSet _POSITIVE_INT_in_single_value4363;
		public static readonly BitSet _118_in_single_value4365;
		public static readonly BitSet _RGBA_in_single_value4408;
		public static readonly BitSet _117_in_single_value4410;
		public static readonly BitSet _POSITIVE_INT_in_single_value4414;
		public static readonly BitSet _119_in_single_value4416;
		public static readonly BitSet _POSITIVE_INT_in_single_value4420;
		public static readonly BitSet _119_in_single_value4422;
		public static readonly BitSet _POSITIVE_INT_in_single_value4426;
		public static readonly BitSet _119_in_single_value4428;
		public static readonly BitSet _num_in_single_value4432;
		public static readonly BitSet _118_in_single_value4434;
		public static readonly BitSet _HEXCOLOR_in_single_value4469;
		public static readonly BitSet _quoted_in_single_value4494;
		public static readonly BitSet _OSM_TAG_in_single_value4526;
		public static readonly BitSet _cssident_in_single_value4556;
		public static readonly BitSet _logicalExpression_in_expr4577;
		public static readonly BitSet _expr_in_args4588;
		public static readonly BitSet _119_in_args4591;
		public static readonly BitSet _expr_in_args4593;
		public static readonly BitSet _booleanAndExpression_in_logicalExpression4622;
		public static readonly BitSet _OP_OR_in_logicalExpression4646;
		public static readonly BitSet _logicalExpression_in_logicalExpression4648;
		public static readonly BitSet _equalityExpression_in_booleanAndExpression4741;
		public static readonly BitSet _OP_AND_in_booleanAndExpression4765;
		public static readonly BitSet _booleanAndExpression_in_booleanAndExpression4767;
		public static readonly BitSet _relationalExpression_in_equalityExpression4871;
		public static readonly BitSet _OP_EQ_in_equalityExpression4895;
		public static readonly BitSet _relationalExpression_in_equalityExpression4898;
		public static readonly BitSet _OP_NEQ_in_equalityExpression4929;
		public static readonly BitSet _relationalExpression_in_equalityExpression4931;
		public static readonly BitSet _additiveExpression_in_relationalExpression5037;
		public static readonly BitSet _OP_LT_in_relationalExpression5061;
		public static readonly BitSet _additiveExpression_in_relationalExpression5063;
		public static readonly BitSet _OP_LE_in_relationalExpression5094;
		public static readonly BitSet _additiveExpression_in_relationalExpression5096;
		public static readonly BitSet _OP_GT_in_relationalExpression5127;
		public static readonly BitSet _additiveExpression_in_relationalExpression5129;
		public static readonly BitSet _OP_GE_in_relationalExpression5160;
		public static readonly BitSet _additiveExpression_in_relationalExpression5162;
		public static readonly BitSet _multiplicativeExpression_in_additiveExpression5250;
		public static readonly BitSet _OP_PLUS_in_additiveExpression5274;
		public static readonly BitSet _additiveExpression_in_additiveExpression5277;
		public static readonly BitSet _120_in_additiveExpression5308;
		public static readonly BitSet _additiveExpression_in_additiveExpression5311;
		public static readonly BitSet _unaryExpression_in_multiplicativeExpression5400;
		public static readonly BitSet _OP_MUL_in_multiplicativeExpression5420;
		public static readonly BitSet _multiplicativeExpression_in_multiplicativeExpression5422;
		public static readonly BitSet _DIV_in_multiplicativeExpression5451;
		public static readonly BitSet _multiplicativeExpression_in_multiplicativeExpression5453;
		public static readonly BitSet _OP_MOD_in_multiplicativeExpression5482;
		public static readonly BitSet _multiplicativeExpression_in_multiplicativeExpression5484;
		public static readonly BitSet _114_in_unaryExpression5603;
		public static readonly BitSet _primaryExpression_in_unaryExpression5605;
		public static readonly BitSet _primaryExpression_in_unaryExpression5628;
		public static readonly BitSet _117_in_primaryExpression5666;
		public static readonly BitSet _expr_in_primaryExpression5668;
		public static readonly BitSet _118_in_primaryExpression5670;
		public static readonly BitSet _CSS_IDENT_in_primaryExpression5692;
		public static readonly BitSet _117_in_primaryExpression5694;
		public static readonly BitSet _args_in_primaryExpression5696;
		public static readonly BitSet _118_in_primaryExpression5699;
		public static readonly BitSet _POSITIVE_FLOAT_in_primaryExpression5722;
		public static readonly BitSet _POSITIVE_INT_in_primaryExpression5742;
		public static readonly BitSet _NEGATIVE_FLOAT_in_primaryExpression5764;
		public static readonly BitSet _NEGATIVE_INT_in_primaryExpression5784;
		public static readonly BitSet _quoted_in_primaryExpression5804;
		public static readonly BitSet _cssident_in_primaryExpression5815;
		public static readonly BitSet _OSM_TAG_in_primaryExpression5828;
		public static readonly BitSet _OP_OR_in_synpred1_MapCSS4641;
		public static readonly BitSet _OP_AND_in_synpred2_MapCSS4760;
		public static readonly BitSet _OP_EQ_in_synpred3_MapCSS4889;
		public static readonly BitSet _OP_NEQ_in_synpred4_MapCSS4924;
		public static readonly BitSet _OP_LT_in_synpred5_MapCSS5055;
		public static readonly BitSet _OP_LE_in_synpred6_MapCSS5088;
		public static readonly BitSet _OP_GT_in_synpred7_MapCSS5121;
		public static readonly BitSet _OP_GE_in_synpred8_MapCSS5154;
		public static readonly BitSet _OP_PLUS_in_synpred9_MapCSS5269;
		public static readonly BitSet _120_in_synpred10_MapCSS5303;
		public static readonly BitSet _OP_MUL_in_synpred11_MapCSS5414;
		public static readonly BitSet _DIV_in_synpred12_MapCSS5445;
		public static readonly BitSet _OP_MOD_in_synpred13_MapCSS5476;
		public static readonly BitSet _114_in_synpred14_MapCSS5598;
	}
}
