/*
 * Runs a one-shot pulse on the owning UpdateCuber2l2 component as a Boo generator enumerator that
 * yields Unity WaitForSeconds values. The owner is passed in through the constructor and kept in
 * self_. MoveNext steps through the integer _state held by the Boo base class. The first call
 * writes 1 into the owner's timeron and hands back a very short wait. The call after the wait
 * writes 0 and finishes, and every later call returns false. The owner's timeron field is the only
 * state the routine changes outside itself, so anything reading it sees 1 only while this
 * enumerator is parked between those two calls, unless other code also writes the field.
 */
using UnityEngine;
public partial class UpdateCuber2l2 : MonoBehaviour
{
	internal sealed partial class OnTriggerStayGenerator : Boo.Lang.GenericGenerator<WaitForSeconds>
    {
        [System.Serializable]
        internal sealed partial class Enumerator : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, System.Collections.IEnumerator
        {
			internal int intValue1;
			internal float value1;
			internal Vector3 vector1;
			internal float value2;
			internal Vector3 vector2;
			internal float value3;
			internal Vector3 vector3;
			internal float value4;
			internal Vector3 vector4;
			internal float value5;
			internal Vector3 vector5;
			internal float value6;
			internal Vector3 vector6;
			internal float value7;
			internal Vector3 vector7;
			internal float value8;
			internal Vector3 vector8;
			internal float value9;
			internal Vector3 vector9;
			internal float value10;
			internal Vector3 vector10;
			internal float value11;
			internal Vector3 vector11;
			internal float value12;
			internal Vector3 vector12;
			internal float value13;
			internal Vector3 vector13;
			internal float value14;
			internal Vector3 vector14;
			internal float value15;
			internal Vector3 vector15;
			internal float value16;
			internal Vector3 vector16;
			internal float value17;
			internal Vector3 vector17;
			internal float value18;
			internal Vector3 vector18;
			internal float value19;
			internal Vector3 vector19;
			internal float value20;
			internal Vector3 vector20;
			internal float value21;
			internal Vector3 vector21;
			internal float value22;
			internal Vector3 vector22;
			internal float value23;
			internal Vector3 vector23;
			internal float value24;
			internal Vector3 vector24;
			internal float value25;
			internal Vector3 vector25;
			internal float value26;
			internal Vector3 vector26;
			internal float value27;
			internal Vector3 vector27;
			internal float value28;
			internal Vector3 vector28;
			internal float value29;
			internal Vector3 vector29;
			internal float value30;
			internal Vector3 vector30;
			internal float value31;
			internal Vector3 vector31;
			internal float value32;
			internal Vector3 vector32;
			internal float value33;
			internal Vector3 vector33;
			internal float value34;
			internal Vector3 vector34;
			internal float value35;
			internal Vector3 vector35;
			internal float value36;
			internal Vector3 vector36;
			internal float value37;
			internal Vector3 vector37;
			internal float value38;
			internal Vector3 vector38;
			internal float value39;
			internal Vector3 vector39;
			internal int intValue2;
			internal Vector3 vector40;
			internal float value40;
			internal Vector3 vector41;
			internal float value41;
			internal Vector3 vector42;
			internal float value42;
			internal Vector3 vector43;
			internal float value43;
			internal Vector3 vector44;
			internal float value44;
			internal Vector3 vector45;
			internal float value45;
			internal Vector3 vector46;
			internal float value46;
			internal Vector3 vector47;
			internal int intValue3;
			internal Vector3 vector48;
			internal float value47;
			internal Vector3 vector49;
			internal float value48;
			internal Vector3 vector50;
			internal float value49;
			internal Vector3 vector51;
			internal float value50;
			internal Vector3 vector52;
			internal float value51;
			internal Vector3 vector53;
			internal float value52;
			internal Vector3 vector54;
			internal float value53;
			internal Vector3 vector55;
			internal float value54;
			internal Vector3 vector56;
			internal float value55;
			internal Vector3 vector57;
			internal float value56;
			internal Vector3 vector58;
			internal float value57;
			internal Vector3 vector59;
			internal float value58;
			internal Vector3 vector60;
			internal float value59;
			internal Vector3 vector61;
			internal float value60;
			internal Vector3 vector62;
			internal float value61;
			internal Vector3 vector63;
			internal float value62;
			internal Vector3 vector64;
			internal float value63;
			internal Vector3 vector65;
			internal float value64;
			internal Vector3 vector66;
			internal float value65;
			internal Vector3 vector67;
			internal float value66;
			internal Vector3 vector68;
			internal float value67;
			internal Vector3 vector69;
			internal float value68;
			internal Vector3 vector70;
			internal float value69;
			internal Vector3 vector71;
			internal float value70;
			internal Vector3 vector72;
			internal float value71;
			internal Vector3 vector73;
			internal float value72;
			internal Vector3 vector74;
			internal float value73;
			internal Vector3 vector75;
			internal float value74;
			internal Vector3 vector76;
			internal float value75;
			internal Vector3 vector77;
			internal float value76;
			internal Vector3 vector78;
			internal float value77;
			internal Vector3 vector79;
			internal float value78;
			internal Vector3 vector80;
			internal float value79;
			internal Vector3 vector81;
			internal float value80;
			internal Vector3 vector82;
			internal float value81;
			internal Vector3 vector83;
			internal float value82;
			internal Vector3 vector84;
			internal float value83;
			internal Vector3 vector85;
			internal float value84;
			internal Vector3 vector86;
			internal float value85;
			internal Vector3 vector87;
			internal float value86;
			internal Vector3 vector88;
			internal float value87;
			internal Vector3 vector89;
			internal float value88;
			internal Vector3 vector90;
			internal float value89;
			internal Vector3 vector91;
			internal float value90;
			internal Vector3 vector92;
			internal float value91;
			internal Vector3 vector93;
			internal float value92;
			internal Vector3 vector94;
			internal float value93;
			internal Vector3 vector95;
			internal float value94;
			internal Vector3 vector96;
			internal float value95;
			internal Vector3 vector97;
			internal float value96;
			internal Vector3 vector98;
			internal float value97;
			internal Vector3 vector99;
			internal float value98;
			internal Vector3 vector100;
			internal float value99;
			internal Vector3 vector101;
			internal float value100;
			internal Vector3 vector102;
			internal float value101;
			internal Vector3 vector103;
			internal float value102;
			internal Vector3 vector104;
			internal float value103;
			internal Vector3 vector105;
			internal float value104;
			internal Vector3 vector106;
			internal float value105;
			internal Vector3 vector107;
			internal float value106;
			internal Vector3 vector108;
			internal float value107;
			internal Vector3 vector109;
			internal float value108;
			internal Vector3 vector110;
			internal float value109;
			internal Vector3 vector111;
			internal float value110;
			internal Vector3 vector112;
			internal float value111;
			internal Vector3 vector113;
			internal float value112;
			internal Vector3 vector114;
			internal float value113;
			internal Vector3 vector115;
			internal float value114;
			internal Vector3 vector116;
			internal float value115;
			internal Vector3 vector117;
			internal float value116;
			internal Vector3 vector118;
			internal float value117;
			internal Vector3 vector119;
			internal float value118;
			internal Vector3 vector120;
			internal float value119;
			internal Vector3 vector121;
			internal float value120;
			internal Vector3 vector122;
			internal float value121;
			internal Vector3 vector123;
			internal float value122;
			internal Vector3 vector124;
			internal float value123;
			internal Vector3 vector125;
			internal float value124;
			internal Vector3 vector126;
			internal float value125;
			internal Vector3 vector127;
			internal float value126;
			internal Vector3 vector128;
			internal float value127;
			internal Vector3 vector129;
			internal float value128;
			internal Vector3 vector130;
			internal float value129;
			internal Vector3 vector131;
			internal float value130;
			internal Vector3 vector132;
			internal float value131;
			internal Vector3 vector133;
			internal float value132;
			internal Vector3 vector134;
			internal float value133;
			internal Vector3 vector135;
			internal float value134;
			internal Vector3 vector136;
			internal float value135;
			internal Vector3 vector137;
			internal float value136;
			internal Vector3 vector138;
			internal float value137;
			internal Vector3 vector139;
			internal float value138;
			internal Vector3 vector140;
			internal float value139;
			internal Vector3 vector141;
			internal float value140;
			internal Vector3 vector142;
			internal float value141;
			internal Vector3 vector143;
			internal float value142;
			internal Vector3 vector144;
			internal float value143;
			internal Vector3 vector145;
			internal float value144;
			internal Vector3 vector146;
			internal float value145;
			internal Vector3 vector147;
			internal float value146;
			internal Vector3 vector148;
			internal float value147;
			internal Vector3 vector149;
			internal float value148;
			internal Vector3 vector150;
			internal float value149;
			internal Vector3 vector151;
			internal float value150;
			internal Vector3 vector152;
			internal float value151;
			internal Vector3 vector153;
			internal float value152;
			internal Vector3 vector154;
			internal float value153;
			internal Vector3 vector155;
			internal float value154;
			internal Vector3 vector156;
			internal float value155;
			internal Vector3 vector157;
			internal float value156;
			internal Vector3 vector158;
			internal float value157;
			internal Vector3 vector159;
			internal float value158;
			internal Vector3 vector160;
			internal float value159;
			internal Vector3 vector161;
			internal float value160;
			internal Vector3 vector162;
			internal float value161;
			internal Vector3 vector163;
			internal float value162;
			internal Vector3 vector164;
			internal float value163;
			internal Vector3 vector165;
			internal float value164;
			internal Vector3 vector166;
			internal float value165;
			internal Vector3 vector167;
			internal float value166;
			internal Vector3 vector168;
			internal float value167;
			internal Vector3 vector169;
			internal float value168;
			internal Vector3 vector170;
			internal float value169;
			internal Vector3 vector171;
			internal float value170;
			internal Vector3 vector172;
			internal int intValue4;
			internal Vector3 vector173;
			internal float value171;
			internal Vector3 vector174;
			internal float value172;
			internal Vector3 vector175;
			internal float value173;
			internal Vector3 vector176;
			internal float value174;
			internal Vector3 vector177;
			internal float value175;
			internal Vector3 vector178;
			internal float value176;
			internal Vector3 vector179;
			internal float value177;
			internal Vector3 vector180;
			internal float value178;
			internal Vector3 vector181;
			internal float value179;
			internal Vector3 vector182;
			internal float value180;
			internal Vector3 vector183;
			internal float value181;
			internal Vector3 vector184;
			internal float value182;
			internal Vector3 vector185;
			internal float value183;
			internal Vector3 vector186;
			internal float value184;
			internal Vector3 vector187;
			internal float value185;
			internal Vector3 vector188;
			internal float value186;
			internal Vector3 vector189;
			internal float value187;
			internal Vector3 vector190;
			internal float value188;
			internal Vector3 vector191;
			internal float value189;
			internal Vector3 vector192;
			internal float value190;
			internal Vector3 vector193;
			internal float value191;
			internal Vector3 vector194;
			internal float value192;
			internal Vector3 vector195;
			internal float value193;
			internal Vector3 vector196;
			internal float value194;
			internal Vector3 vector197;
			internal float value195;
			internal Vector3 vector198;
			internal float value196;
			internal Vector3 vector199;
			internal float value197;
			internal Vector3 vector200;
			internal float value198;
			internal Vector3 vector201;
			internal float value199;
			internal Vector3 vector202;
			internal float value200;
			internal Vector3 vector203;
			internal float value201;
			internal Vector3 vector204;
			internal float value202;
			internal Vector3 vector205;
			internal float value203;
			internal Vector3 vector206;
			internal float value204;
			internal Vector3 vector207;
			internal float value205;
			internal Vector3 vector208;
			internal float value206;
			internal Vector3 vector209;
			internal int intValue5;
			internal Vector3 vector210;
			internal float value207;
			internal Vector3 vector211;
			internal float value208;
			internal Vector3 vector212;
			internal float value209;
			internal Vector3 vector213;
			internal float value210;
			internal Vector3 vector214;
			internal float value211;
			internal Vector3 vector215;
			internal float value212;
			internal Vector3 vector216;
			internal float value213;
			internal Vector3 vector217;
			internal float value214;
			internal Vector3 vector218;
			internal float value215;
			internal Vector3 vector219;
			internal float value216;
			internal Vector3 vector220;
			internal float value217;
			internal Vector3 vector221;
			internal float value218;
			internal Vector3 vector222;
			internal float value219;
			internal Vector3 vector223;
			internal float value220;
			internal Vector3 vector224;
			internal float value221;
			internal Vector3 vector225;
			internal float value222;
			internal Vector3 vector226;
			internal float value223;
			internal Vector3 vector227;
			internal float value224;
			internal Vector3 vector228;
			internal float value225;
			internal Vector3 vector229;
			internal float value226;
			internal Vector3 vector230;
			internal float value227;
			internal Vector3 vector231;
			internal float value228;
			internal Vector3 vector232;
			internal float value229;
			internal Vector3 vector233;
			internal float value230;
			internal Vector3 vector234;
			internal float value231;
			internal Vector3 vector235;
			internal float value232;
			internal Vector3 vector236;
			internal float value233;
			internal Vector3 vector237;
			internal float value234;
			internal Vector3 vector238;
			internal float value235;
			internal Vector3 vector239;
			internal float value236;
			internal Vector3 vector240;
			internal float value237;
			internal Vector3 vector241;
			internal float value238;
			internal Vector3 vector242;
			internal float value239;
			internal Vector3 vector243;
			internal float value240;
			internal Vector3 vector244;
			internal float value241;
			internal Vector3 vector245;
			internal float value242;
			internal Vector3 vector246;
			internal int intValue6;
			internal Vector3 vector247;
			internal float value243;
			internal Vector3 vector248;
			internal float value244;
			internal Vector3 vector249;
			internal float value245;
			internal Vector3 vector250;
			internal float value246;
			internal Vector3 vector251;
			internal float value247;
			internal Vector3 vector252;
			internal float value248;
			internal Vector3 vector253;
			internal float value249;
			internal Vector3 vector254;
			internal float value250;
			internal Vector3 vector255;
			internal float value251;
			internal Vector3 vector256;
			internal float value252;
			internal Vector3 vector257;
			internal float value253;
			internal Vector3 vector258;
			internal float value254;
			internal Vector3 vector259;
			internal float value255;
			internal Vector3 vector260;
			internal float value256;
			internal Vector3 vector261;
			internal float value257;
			internal Vector3 vector262;
			internal float value258;
			internal Vector3 vector263;
			internal float value259;
			internal Vector3 vector264;
			internal float value260;
			internal Vector3 vector265;
			internal float value261;
			internal Vector3 vector266;
			internal float value262;
			internal Vector3 vector267;
			internal float value263;
			internal Vector3 vector268;
			internal float value264;
			internal Vector3 vector269;
			internal float value265;
			internal Vector3 vector270;
			internal float value266;
			internal Vector3 vector271;
			internal float value267;
			internal Vector3 vector272;
			internal float value268;
			internal Vector3 vector273;
			internal float value269;
			internal Vector3 vector274;
			internal float value270;
			internal Vector3 vector275;
			internal float value271;
			internal Vector3 vector276;
			internal float value272;
			internal Vector3 vector277;
			internal float value273;
			internal Vector3 vector278;
			internal float value274;
			internal Vector3 vector279;
			internal float value275;
			internal Vector3 vector280;
			internal float value276;
			internal Vector3 vector281;
			internal float value277;
			internal Vector3 vector282;
			internal float value278;
			internal Vector3 vector283;
			internal int intValue7;
			internal Vector3 vector284;
			internal float value279;
			internal Vector3 vector285;
			internal float value280;
			internal Vector3 vector286;
			internal float value281;
			internal Vector3 vector287;
			internal float value282;
			internal Vector3 vector288;
			internal float value283;
			internal Vector3 vector289;
			internal float value284;
			internal Vector3 vector290;
			internal float value285;
			internal Vector3 vector291;
			internal float value286;
			internal Vector3 vector292;
			internal float value287;
			internal Vector3 vector293;
			internal float value288;
			internal Vector3 vector294;
			internal float value289;
			internal Vector3 vector295;
			internal float value290;
			internal Vector3 vector296;
			internal float value291;
			internal Vector3 vector297;
			internal float value292;
			internal Vector3 vector298;
			internal float value293;
			internal Vector3 vector299;
			internal float value294;
			internal Vector3 vector300;
			internal float value295;
			internal Vector3 vector301;
			internal float value296;
			internal Vector3 vector302;
			internal float value297;
			internal Vector3 vector303;
			internal float value298;
			internal Vector3 vector304;
			internal float value299;
			internal Vector3 vector305;
			internal float value300;
			internal Vector3 vector306;
			internal float value301;
			internal Vector3 vector307;
			internal float value302;
			internal Vector3 vector308;
			internal float value303;
			internal Vector3 vector309;
			internal float value304;
			internal Vector3 vector310;
			internal float value305;
			internal Vector3 vector311;
			internal float value306;
			internal Vector3 vector312;
			internal float value307;
			internal Vector3 vector313;
			internal float value308;
			internal Vector3 vector314;
			internal float value309;
			internal Vector3 vector315;
			internal float value310;
			internal Vector3 vector316;
			internal float value311;
			internal Vector3 vector317;
			internal float value312;
			internal Vector3 vector318;
			internal float value313;
			internal Vector3 vector319;
			internal float value314;
			internal Vector3 vector320;
			internal int intValue8;
			internal Vector3 vector321;
			internal float value315;
			internal Vector3 vector322;
			internal float value316;
			internal Vector3 vector323;
			internal float value317;
			internal Vector3 vector324;
			internal float value318;
			internal Vector3 vector325;
			internal float value319;
			internal Vector3 vector326;
			internal float value320;
			internal Vector3 vector327;
			internal float value321;
			internal Vector3 vector328;
			internal float value322;
			internal Vector3 vector329;
			internal float value323;
			internal Vector3 vector330;
			internal float value324;
			internal Vector3 vector331;
			internal float value325;
			internal Vector3 vector332;
			internal float value326;
			internal Vector3 vector333;
			internal float value327;
			internal Vector3 vector334;
			internal float value328;
			internal Vector3 vector335;
			internal float value329;
			internal Vector3 vector336;
			internal float value330;
			internal Vector3 vector337;
			internal float value331;
			internal Vector3 vector338;
			internal float value332;
			internal Vector3 vector339;
			internal float value333;
			internal Vector3 vector340;
			internal float value334;
			internal Vector3 vector341;
			internal float value335;
			internal Vector3 vector342;
			internal float value336;
			internal Vector3 vector343;
			internal float value337;
			internal Vector3 vector344;
			internal float value338;
			internal Vector3 vector345;
			internal float value339;
			internal Vector3 vector346;
			internal float value340;
			internal Vector3 vector347;
			internal float value341;
			internal Vector3 vector348;
			internal float value342;
			internal Vector3 vector349;
			internal float value343;
			internal Vector3 vector350;
			internal float value344;
			internal Vector3 vector351;
			internal float value345;
			internal Vector3 vector352;
			internal float value346;
			internal Vector3 vector353;
			internal float value347;
			internal Vector3 vector354;
			internal float value348;
			internal Vector3 vector355;
			internal float value349;
			internal Vector3 vector356;
			internal float value350;
			internal Vector3 vector357;
			internal int intValue9;
			internal Vector3 vector358;
			internal float value351;
			internal Vector3 vector359;
			internal float value352;
			internal Vector3 vector360;
			internal float value353;
			internal Vector3 vector361;
			internal float value354;
			internal Vector3 vector362;
			internal float value355;
			internal Vector3 vector363;
			internal float value356;
			internal Vector3 vector364;
			internal float value357;
			internal Vector3 vector365;
			internal float value358;
			internal Vector3 vector366;
			internal float value359;
			internal Vector3 vector367;
			/// <summary>
			/// Owning component, set once by the constructor and never reassigned here. Both active
			/// branches of MoveNext dereference it, so a null owner does not fail at construction
			/// but throws a NullReferenceException on the first MoveNext, before timeron is
			/// written.
			/// </summary>
			internal UpdateCuber2l2 self_;
			
			/// <summary>
			/// Takes the component whose timeron the routine drives. The constructor does not touch
			/// _state, and MoveNext treats state 0 as its entry point. Nothing in MoveNext ever
			/// sets _state back to 0, so each instance delivers its pulse at most once, and a new
			/// pulse needs a new enumerator.
			/// </summary>
			public Enumerator(UpdateCuber2l2 self_)
			{
			    // The parameter shares the field's name, so the this qualifier is what stores it
			    // rather than assigning the parameter to itself.
			    this.self_ = self_;
			}
			
			/// <summary>
			/// The routine as a state machine: timeron 1, a wait far shorter than a frame, then
			/// timeron 0, so each stay pulses timeron for one frame.
			/// </summary>
			public override bool MoveNext()
			{
				// _state comes from the Boo GenericGeneratorEnumerator base. This switch
				// recognises 0 (start) and 2 (resumed after the wait). Any other value, including
				// the 1 written at the end, skips both cases and falls straight to the final
				// return false without writing timeron.
				switch (this._state)
				{
					// Entry path, taken on the first MoveNext of a new enumerator.
					case 0:
						// The flag is raised before the yield so that it already reads 1 during
						// the wait. timeron is a single field on the owner. If several enumerators
						// for the same owner are waiting at once, they all raised the same field,
						// and the first of them to reach case 2 lowers it for every one of them.
						this.self_.timeron = 1;
						// Yield records 2 as the next state and the WaitForSeconds as the current
						// value, and returns true so the caller keeps the routine alive. Unity
						// checks a WaitForSeconds only once per frame, so 0.00001 s (10
						// microseconds) in practice means the next frame at the earliest. At 60
						// fps a frame lasts about 16.7 ms, roughly 1,670 times the requested wait.
						// WaitForSeconds counts scaled time, so with Time.timeScale at 0 the
						// routine stays parked here and timeron stays at 1. A new WaitForSeconds
						// object is allocated on each run.
						return this.Yield(2, new WaitForSeconds(0.00001f));
					// Resume path, reached only after the case 0 yield has stored state 2 and
					// Unity has let the wait elapse.
					case 2:
						// Lowers the flag raised in case 0. If the routine is stopped while
						// waiting, for example because its coroutine is stopped or its object is
						// disabled, this line never runs and timeron keeps the value 1 from case
						// 0.
						this.self_.timeron = 0;
						// Moves the enumerator to its finished state. Any later MoveNext skips
						// both cases and returns false, so calling it again after completion
						// neither re-raises nor re-lowers timeron.
						this._state = 1;
						// Leaves the switch to reach the shared return false. The resume step
						// therefore reports that the sequence has ended instead of yielding
						// another value.
						break;
				}
				// Single exit for the ended sequence. It is reached from case 2 after the reset,
				// and directly for state 1 or any other unrecognised state. Returning false tells
				// the coroutine runner that the routine has finished.
				return false;
			}
		}
	}
}
