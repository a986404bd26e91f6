/*
 * Turns multi-touch input into driving commands: an on-screen steering wheel, gas and brake
 * pedals, a drive/reverse toggle and a restart button. Update reads Input.touches every frame and
 * writes the results into static fields of CarMain (direksiyon, gaz, fren, elFreni), while OnGUI
 * draws the wheel texture rotated by the shared static wheelAngle. Each control remembers the
 * fingerId of the touch that pressed it and then follows only that finger until it ends, so
 * several fingers can work different controls at once. Start must run before the first Update
 * because it builds the wheel rectangle and center that the touch tests rely on.
 */
using System;
using UnityEngine;


[Serializable]
	public class CarExternalInput : MonoBehaviour
	{
		/// <summary>
		/// Filled in Awake from a CarControl on the same GameObject; stays null if there is none.
		/// </summary>
		protected CarControl m_CarControl;

		private CarMain carMain;

		/// <summary>
		/// Limit in degrees for wheelAngle in both directions. Steering output already reaches ±1
		/// past 330 degrees, so between 330 and this limit only the drawn wheel keeps turning.
		/// </summary>
		public float maximumAngle = 500f;
		public float wheelSize = 256f;
		/// <summary>
		/// Offset in GUI pixels added to the wheel rectangle's center to get the pivot that OnGUI
		/// rotates the texture around.
		/// </summary>
		public Vector2 deltaPivot=Vector2.zero;

		// Texture for first UI image.
		public Texture2D wheelTexture;
		
		// Rotation angle.
		[NonSerialized]
 public static float wheelAngle;
		
		/// <summary>
		/// True while a finger that began inside the wheel rectangle is down; it switches Update
		/// between tracking that finger and letting the wheel return to center.
		/// </summary>
		[NonSerialized]
 public static bool wheelBeingHeld;
		
		/// <summary>
		/// Wheel area in GUI coordinates (origin top-left), built in Start.
		/// </summary>
		private Rect wheelPosition;
		
		/// <summary>
		/// Same center as the wheel rectangle but in touch coordinates (origin bottom-left), so it
		/// can be subtracted straight from Touch.position.
		/// </summary>
		private Vector2 wheelCenter;
		/// <summary>
		/// Angle between screen-up and the wheel finger at the previous frame; each frame's
		/// rotation is the difference from this value.
		/// </summary>
		private float wheelTempAngle;
		
		/// <summary>
		/// Finger ids owned by the wheel, gas pedal, brake pedal, D button and R button. Each is
		/// read only after its flag (wheelBeingHeld, gazDurumu, frenDurumu, vitesDKontrol,
		/// vitesRKontrol) is set, and the code that sets the flag stores the pressing finger's id
		/// at the same moment.
		/// </summary>
		private int touchId = -1;
		private int gazTouchId = 1;
		private int frenTouchId = 2;
		private int vitesDTouchId = 3;
		private int vitesRTouchId = 4;
		private int touchId6 = 5;

		private EndStateControl endstate;
		private collision_detect col_det;
	
		
		
		/// <summary>
		/// Pedal and button images are hit-tested with raw touch positions in screen pixels.
		/// </summary>
		public GUITexture gazPedali;
		public GUITexture frenPedali;
		public GUITexture vitesD;
		public GUITexture vitesR;
		
		public GUITexture restart;
		
		public Camera kamera_on;
		public Camera kamera_arka;
		
		[NonSerialized]public static bool ShowGUI;
		
		private bool gazDurumu= false;
		private bool frenDurumu= false;
		
		[NonSerialized]public static bool guiKontrol;
		
		/// <summary>
		/// True while in reverse; it makes the gas pedal write CarMain.fren instead of CarMain.gaz.
		/// </summary>
		private bool vitesDurumu = false;
		/// <summary>
		/// Set when a press lands on the visible D or R button; the gear switch itself happens in a
		/// later Update while that finger is still present.
		/// </summary>
		private bool vitesDKontrol=false;
		private bool vitesRKontrol=false;
		/// <summary>
		/// Chooses which of the two gear buttons listens for a new press; it flips together with
		/// vitesDurumu.
		/// </summary>
		private bool inDrive= true;
		private bool kameraKontrol = false;
		
		public Light stopLambasi;
		public Light stopLambasi2;
		public Light stopLambasi3;
		public Light stopLambasi4;
		
		private float aci2;
		
		/// <summary>
		/// Return-to-center speed in degrees per second once the wheel is released. It is static
		/// and not reset in Start, so it keeps its value across scene loads.
		/// </summary>
		[NonSerialized]public static float wheelFreeSpeed = 400f;

		
		public virtual void Awake ()
		{
			m_CarControl = GetComponent(typeof(CarControl)) as CarControl;
		}


		/// <summary>
		/// Resets the static flags and the wheel angle, since statics outlive the scene reload that
		/// the restart button triggers; also enables only the front camera and only the D button.
		/// </summary>
		public virtual void Start ()
		{
				ShowGUI = true;
				guiKontrol = true;
		
				kamera_on.enabled = true;
				kamera_arka.enabled = false; 
		
				wheelBeingHeld = false;
				// Square of side Screen.width/3 near the bottom-left corner, 5 px above the bottom
				// edge. Example on 1200x800: side 400, x = 800*0.01 = 8, y = 800-400-5 = 395, so
				// wheelCenter below becomes (208, 800-395-200) = (208, 205) in touch coordinates.
				wheelPosition= new Rect((Screen.width-Screen.width/3f)*    0.01f,Screen.height-Screen.width/3f-5,Screen.width/3f,Screen.width/3f);
				
				// center of the wheel
				wheelCenter = new Vector2(wheelPosition.x+wheelPosition.width*0.5f,Screen.height-    wheelPosition.y-wheelPosition.height*0.5f);
				
				// initial wheel angle is zero
				wheelAngle = 0;
		
				// Pedals and gear start released and in drive, so the first press on either pedal
				// or on D goes through the else branches of Update.
				gazDurumu = false;
				frenDurumu = false;
				vitesDurumu = false;
				vitesDKontrol = false;
				vitesRKontrol = false;
				vitesD.enabled = true;
				vitesR.enabled = false;
		}
		
		
		/// <summary>
		/// Returns the shared static angle, so every instance reports the same value.
		/// </summary>
		public virtual float GetAngle ()
		{
			return wheelAngle;
		}
		
		/// <summary>
		/// Handles the controls in a fixed order each frame: wheel, gas, brake, D, R, restart.
		/// Because brake runs after gas, a held brake's fren of 3 overwrites the 1 that reverse gas
		/// writes in the same frame.
		/// </summary>
		public virtual void Update ()
		{
					if( ShowGUI){
						gazPedali.enabled = true;
						frenPedali.enabled = true;
						
					}
					
					else{
						gazPedali.enabled = true;
						frenPedali.enabled = true;
						
					}
		
			
				float aci;
				
				Vector2 pickPosition;
			
				float touchAngle;

		int i;
		Touch[]  t;
		int len;

			// While the wheel is held, only the touch whose fingerId equals touchId is used; other
			// fingers are ignored here even when they are over the wheel.
			if(wheelBeingHeld)
			
			{
				pickPosition = new Vector2(0,0);
				i = 0;
				t = Input.touches;
				len = t.Length;
				while(i < len)
				
				{
					if (t[i].fingerId == touchId)
					
					{
						
						pickPosition = t[i].position;
						
						
						// Araba donus donanimlari
						aci = GetAngle();


						// The mapping below is a chain of independent ifs where the last true test
						// wins, giving steps of about 0.03 per 10 degrees with the sign flipped.
						// Example: aci = 35 passes >10, >20 and >30, so direksiyon ends at -0.09;
						// aci = -35 ends at 0.09; anything from -10 to 10 inclusive gives 0. aci
						// is the previous frame's wheelAngle, because the angle update comes after
						// this loop.
						if (aci == 0){
							CarMain.direksiyon = 0;
						}

						//SaĞ

						if (aci > 0){
							CarMain.direksiyon = 0;
						}
						if (aci < (10)){
							CarMain.direksiyon = 0;
						}
						if (aci > (10)){
							CarMain.direksiyon = -0.03f;
						}
						if (aci > (20)){
							CarMain.direksiyon = -0.06f;
						}
						if (aci > (30)){
							CarMain.direksiyon = -0.09f;
						}
						if (aci > (40)){
							CarMain.direksiyon = -0.12f;
						}
						if (aci > (50)){
							CarMain.direksiyon = -0.15f;
						}
						if (aci > (60)){
							CarMain.direksiyon = -0.18f;
						}
						if (aci > (70)){
							CarMain.direksiyon = -0.21f;
						}
						if (aci > (80)){
							CarMain.direksiyon = -0.24f;
						}
						if (aci > (90)){
							CarMain.direksiyon = -0.27f;
						}
						if (aci > (100)){
							CarMain.direksiyon = -0.3f;
						}
						if (aci > (110)){
							CarMain.direksiyon = -0.33f;
						}
						if (aci > (120)){
							CarMain.direksiyon = -0.36f;
						}
						if (aci > (130)){
							CarMain.direksiyon = -0.39f;
						}
						if (aci > (140)){
							CarMain.direksiyon = -0.42f;
						}
						if (aci > (150)){
							CarMain.direksiyon = -0.45f;
						}
						if (aci > (160)){
							CarMain.direksiyon = -0.48f;
						}
						if (aci > (170)){
							CarMain.direksiyon = -0.51f;
						}
						if (aci > (180)){
							CarMain.direksiyon = -0.54f;
						}
						if (aci > (190)){
							CarMain.direksiyon = -0.57f;
						}
						if (aci > (200)){
							CarMain.direksiyon = -0.6f;
						}
						if (aci > (210)){
							CarMain.direksiyon = -0.63f;
						}
						if (aci > (220)){
							CarMain.direksiyon = -0.66f;
						}
						if (aci > (230)){
							CarMain.direksiyon = -0.69f;
						}
						if (aci > (240)){
							CarMain.direksiyon = -0.72f;
						}
						if (aci > (250)){
							CarMain.direksiyon = -0.75f;
						}
						if (aci > (260)){
							CarMain.direksiyon = -0.78f;
						}
						if (aci > (270)){
							CarMain.direksiyon = -0.81f;
						}
						if (aci > (280)){
							CarMain.direksiyon = -0.84f;
						}
						if (aci > (290)){
							CarMain.direksiyon = -0.87f;
						}
						if (aci > (300)){
							CarMain.direksiyon = -0.89f;
						}
						if (aci > (310)){
							CarMain.direksiyon = -0.92f;
						}
						if (aci > (320)){
							CarMain.direksiyon = -0.95f;
						}
						if (aci > (330)){
							CarMain.direksiyon = -1f;
						}

						//SOL
						if (aci < (-10)){
							CarMain.direksiyon = 0.03f;
						}
						if (aci < (-20)){
							CarMain.direksiyon = 0.06f;
						}
						if (aci < (-30)){
							CarMain.direksiyon = 0.09f;
						}
						if (aci < (-40)){
							CarMain.direksiyon = 0.12f;
						}
						if (aci < (-50)){
							CarMain.direksiyon = 0.15f;
						}
						if (aci < (-60)){
							CarMain.direksiyon = 0.18f;
						}
						if (aci < (-70)){
							CarMain.direksiyon = 0.21f;
						}
						if (aci < (-80)){
							CarMain.direksiyon = 0.24f;
						}
						if (aci < (-90)){
							CarMain.direksiyon = 0.27f;
						}
						if (aci < (-100)){
							CarMain.direksiyon = 0.30f;
						}
						if (aci < (-110)){
							CarMain.direksiyon = 0.33f;
						}
						if (aci < (-120)){
							CarMain.direksiyon = 0.36f;
						}
						if (aci < (-130)){
							CarMain.direksiyon = 0.39f;
						}
						if (aci < (-140)){
							CarMain.direksiyon = 0.42f;
						}
						if (aci < (-150)){
							CarMain.direksiyon = 0.45f;
						}
						if (aci < (-160)){
							CarMain.direksiyon = 0.48f;
						}
						if (aci < (-170)){
							CarMain.direksiyon = 0.51f;
						}
						if (aci < (-180)){
							CarMain.direksiyon = 0.54f;
						}
						if (aci < (-190)){
							CarMain.direksiyon = 0.57f;
						}
						if (aci < (-200)){
							CarMain.direksiyon = 0.60f;
						}
						if (aci < (-210)){
							CarMain.direksiyon = 0.63f;
						}
						if (aci < (-220)){
							CarMain.direksiyon = 0.66f;
						}
						if (aci < (-230)){
							CarMain.direksiyon = 0.69f;
						}
						if (aci < (-240)){
							CarMain.direksiyon = 0.72f;
						}
						if (aci < (-250)){
							CarMain.direksiyon = 0.75f;
						}
						if (aci < (-260)){
							CarMain.direksiyon = 0.78f;
						}
						if (aci < (-270)){
							CarMain.direksiyon = 0.81f;
						}
						if (aci < (-280)){
							CarMain.direksiyon = 0.84f;
						}
						if (aci < (-290)){
							CarMain.direksiyon = 0.87f;
						}
						if (aci < (-300)){
							CarMain.direksiyon = 0.90f;
						}
						if (aci < (-310)){
							CarMain.direksiyon = 0.93f;
						}
						if (aci < (-320)){
							CarMain.direksiyon = 0.96f;
						}
						if (aci < (-330)){
							CarMain.direksiyon = 1f;
						}

						
						// Ending or cancelling the wheel finger releases the wheel, but the
						// rotation below is still applied for this frame using that finger's last
						// position.
						if (t[i].phase == TouchPhase.Ended || t[i].phase == TouchPhase.Canceled)
						
						{
							wheelBeingHeld = false;
						}
					}
					
					++i;
				
				}
				
				// angle changes because user holds steering wheel and moves around
				touchAngle = Vector2.Angle(Vector2.up,pickPosition-wheelCenter);
				
				// remaining angle is added (or subtracted) to existing one
				if(Vector2.Distance(pickPosition,wheelCenter)>20.0f)
				{
					// Vector2.Angle is unsigned (0 to 180), so the side of the center decides the
					// sign. Example: on the right half, moving from 30 to 40 degrees off up lowers
					// wheelAngle by 10; on the left half the same change raises it. Either way a
					// clockwise drag lowers wheelAngle. The 20 px zone around the center keeps
					// small finger moves near it from causing large angle jumps.
					if(pickPosition.x > wheelCenter.x)
						wheelAngle -= touchAngle-wheelTempAngle;
					else
						wheelAngle += touchAngle-wheelTempAngle;
				}
				
				
				// Example: with maximumAngle 500, a computed 512 is held at 500 and -530 at -500.
				if (wheelAngle > maximumAngle)
				{
					wheelAngle = maximumAngle;
				}
				else if (wheelAngle < -maximumAngle)
				{
					wheelAngle = -maximumAngle;
				}
				
			  
				// tempAngle is set AFTER shit.
				wheelTempAngle = touchAngle;
				
			}
			
			else
			
			{// wheel free turn (automatic)
				// Only touches in their Began phase can grab the wheel, so a finger that slides
				// onto it from elsewhere does not take it.
				i = 0;
				t = Input.touches;
				len = t.Length;
				while(i < len)
				
				{
					if (t[i].phase == TouchPhase.Began)
					
					{
						// Touch positions measure y up from the bottom while wheelPosition
						// measures y down from the top, hence the flip before Contains.
						if (wheelPosition.Contains(new Vector2(t[i].position.x ,Screen.height-t[i].position.y)))
						
						{
							wheelBeingHeld = true;
							
							// initial angle even when not dragging the touch:
							wheelTempAngle = Vector2.Angle(Vector2.up,t[i].position-wheelCenter);

								touchId = t[i].fingerId;
						}
					}
					
					++i;
				
				}
				
				// if wheel is in neutral position, don't do anything
				if (!Mathf.Approximately(0,wheelAngle))
				{
					// change angle towards zero by timestep corrected increments
					float dt = wheelFreeSpeed*Time.deltaTime;
					
					
					// Same angle-to-direksiyon mapping as in the held branch, applied to the angle
					// before this frame's return step. When the angle is already approximately
					// zero this block is skipped and direksiyon keeps its last value.
					aci2 = GetAngle();

					if (aci2 == 0){
						CarMain.direksiyon = 0;
					}

					//SaĞ
					
					if (aci2 < (10)){
						CarMain.direksiyon = 0;
					}
					if (aci2 > (0)){
						CarMain.direksiyon = 0;
					}
					if (aci2 > (-10)){
						CarMain.direksiyon = 0;
					}
					
					if (aci2 > (10)){
						CarMain.direksiyon = -0.03f;
					}
					if (aci2 > (20)){
						CarMain.direksiyon = -0.06f;
					}
					if (aci2 > (30)){
						CarMain.direksiyon = -0.09f;
					}
					if (aci2 > (40)){
						CarMain.direksiyon = -0.12f;
					}
					if (aci2 > (50)){
						CarMain.direksiyon = -0.15f;
					}
					if (aci2 > (60)){
						CarMain.direksiyon = -0.18f;
					}
					if (aci2 > (70)){
						CarMain.direksiyon = -0.21f;
					}
					if (aci2 > (80)){
						CarMain.direksiyon = -0.24f;
					}
					if (aci2 > (90)){
						CarMain.direksiyon = -0.27f;
					}
					if (aci2 > (100)){
						CarMain.direksiyon = -0.3f;
					}
					if (aci2 > (110)){
						CarMain.direksiyon = -0.33f;
					}
					if (aci2 > (120)){
						CarMain.direksiyon = -0.36f;
					}
					if (aci2 > (130)){
						CarMain.direksiyon = -0.39f;
					}
					if (aci2 > (140)){
						CarMain.direksiyon = -0.42f;
					}
					if (aci2 > (150)){
						CarMain.direksiyon = -0.45f;
					}
					if (aci2 > (160)){
						CarMain.direksiyon = -0.48f;
					}
					if (aci2 > (170)){
						CarMain.direksiyon = -0.51f;
					}
					if (aci2 > (180)){
						CarMain.direksiyon = -0.54f;
					}
					if (aci2 > (190)){
						CarMain.direksiyon = -0.57f;
					}
					if (aci2 > (200)){
						CarMain.direksiyon = -0.6f;
					}
					if (aci2 > (210)){
						CarMain.direksiyon = -0.63f;
					}
					if (aci2 > (220)){
						CarMain.direksiyon = -0.66f;
					}
					if (aci2 > (230)){
						CarMain.direksiyon = -0.69f;
					}
					if (aci2 > (240)){
						CarMain.direksiyon = -0.72f;
					}
					if (aci2 > (250)){
						CarMain.direksiyon = -0.75f;
					}
					if (aci2 > (260)){
						CarMain.direksiyon = -0.78f;
					}
					if (aci2 > (270)){
						CarMain.direksiyon = -0.81f;
					}
					if (aci2 > (280)){
						CarMain.direksiyon = -0.84f;
					}
					if (aci2 > (290)){
						CarMain.direksiyon = -0.87f;
					}
					if (aci2 > (300)){
						CarMain.direksiyon = -0.89f;
					}
					if (aci2 > (310)){
						CarMain.direksiyon = -0.92f;
					}
					if (aci2 > (320)){
						CarMain.direksiyon = -0.95f;
					}
					if (aci2 > (330)){
						CarMain.direksiyon = -1f;
					}

					//SOL
					if (aci2 < (-10)){
						CarMain.direksiyon = 0.03f;
					}
					if (aci2 < (-20)){
						CarMain.direksiyon = 0.06f;
					}
					if (aci2 < (-30)){
						CarMain.direksiyon = 0.09f;
					}
					if (aci2 < (-40)){
						CarMain.direksiyon = 0.12f;
					}
					if (aci2 < (-50)){
						CarMain.direksiyon = 0.15f;
					}
					if (aci2 < (-60)){
						CarMain.direksiyon = 0.18f;
					}
					if (aci2 < (-70)){
						CarMain.direksiyon = 0.21f;
					}
					if (aci2 < (-80)){
						CarMain.direksiyon = 0.24f;
					}
					if (aci2 < (-90)){
						CarMain.direksiyon = 0.27f;
					}
					if (aci2 < (-100)){
						CarMain.direksiyon = 0.30f;
					}
					if (aci2 < (-110)){
						CarMain.direksiyon = 0.33f;
					}
					if (aci2 < (-120)){
						CarMain.direksiyon = 0.36f;
					}
					if (aci2 < (-130)){
						CarMain.direksiyon = 0.39f;
					}
					if (aci2 < (-140)){
						CarMain.direksiyon = 0.42f;
					}
					if (aci2 < (-150)){
						CarMain.direksiyon = 0.45f;
					}
					if (aci2 < (-160)){
						CarMain.direksiyon = 0.48f;
					}
					if (aci2 < (-170)){
						CarMain.direksiyon = 0.51f;
					}
					if (aci2 < (-180)){
						CarMain.direksiyon = 0.54f;
					}
					if (aci2 < (-190)){
						CarMain.direksiyon = 0.57f;
					}
					if (aci2 < (-200)){
						CarMain.direksiyon = 0.60f;
					}
					if (aci2 < (-210)){
						CarMain.direksiyon = 0.63f;
					}
					if (aci2 < (-220)){
						CarMain.direksiyon = 0.66f;
					}
					if (aci2 < (-230)){
						CarMain.direksiyon = 0.69f;
					}
					if (aci2 < (-240)){
						CarMain.direksiyon = 0.72f;
					}
					if (aci2 < (-250)){
						CarMain.direksiyon = 0.75f;
					}
					if (aci2 < (-260)){
						CarMain.direksiyon = 0.78f;
					}
					if (aci2 < (-270)){
						CarMain.direksiyon = 0.81f;
					}
					if (aci2 < (-280)){
						CarMain.direksiyon = 0.84f;
					}
					if (aci2 < (-290)){
						CarMain.direksiyon = 0.87f;
					}
					if (aci2 < (-300)){
						CarMain.direksiyon = 0.90f;
					}
					if (aci2 < (-310)){
						CarMain.direksiyon = 0.93f;
					}
					if (aci2 < (-320)){
						CarMain.direksiyon = 0.96f;
					}
					if (aci2 < (-330)){
						CarMain.direksiyon = 1f;
					}


					// Mathf.Abs: always returns a positive number
					if (Mathf.Abs(dt)>Mathf.Abs(wheelAngle))
					{
						// Snapping to zero when a step would cross it stops the wheel from
						// swinging back and forth around center. Example: at 400 deg/s and 0.02 s
						// per frame, dt is 8, so an angle of 5 goes straight to 0, while 500 takes
						// about 1.25 s to return.
						wheelAngle = 0;
					}
					
					// move towards zero
					else if (wheelAngle>0)
						wheelAngle-=dt;
					else
						wheelAngle+=dt;
						
				}
				
			}

			//Gaz
			
			if (gazDurumu && EndStateControl.EndGameState != true && collision_detect.gameOverKontrol != true) {

					// Pedal held: gas output follows the owning finger every frame. This branch is
					// entered only while neither EndStateControl.EndGameState nor
					// collision_detect.gameOverKontrol is true.
					i = 0;
					t = Input.touches;
					len = t.Length;
					while (i < len) {
				// Only the finger that pressed the pedal (gazTouchId) keeps it held, even if it
				// slides off. In reverse, holding the gas pedal sets fren instead of gaz.
				if (t [i].fingerId == gazTouchId) {
					if (vitesDurumu == false) {
							CarMain.gaz = 1f;
					}
			if (vitesDurumu) {
							CarMain.fren = 1f;//Gerı
			
					}
			
					// By C# precedence this reads Ended || (Canceled && HitTest): an ended touch
					// releases the pedal wherever it is, a cancelled one only while still over the
					// pedal. Releasing clears both gaz and fren.
					if (t [i].phase == TouchPhase.Ended || t [i].phase == TouchPhase.Canceled && gazPedali.HitTest(t [i].position)) {
							CarMain.gaz = 0;
							CarMain.fren = 0;
						gazDurumu = false;


					}
					} 
					
					++i;
			
				}
				} else {
					// Reached when the pedal is free or the game has ended; a touch whose Began
					// lands on the pedal claims it, and output starts on the next frame.
					i = 0;
					t = Input.touches;
					len = t.Length;
					while (i < len) {
				if (t [i].phase == TouchPhase.Began && gazPedali.HitTest (t [i].position)) {
					gazDurumu = true;			
                	gazTouchId = t[i].fingerId;

					}
					i++;
				
				}
					}
			
			//Fren
			if (frenDurumu) {
				i = 0;
				t = Input.touches;
				len = t.Length;
				while (i < len) {
				if (t [i].fingerId == frenTouchId) {
					// Brake holds fren and elFreni at 3 and lights the four brake lights (two at
					// 4, two at 1) for as long as the owning finger is down; unlike gas, it is not
					// gated by the end-game flags.
					CarMain.fren = 3f;
						CarMain.elFreni = 3f;
						stopLambasi.intensity = 4f;
						stopLambasi2.intensity = 4f;
						stopLambasi3.intensity = 1f;
						stopLambasi4.intensity = 1f;


			// Same precedence as the gas release: Ended releases anywhere, Canceled only over the
			// pedal. All brake outputs and lights go back to zero.
			if (t [i].phase == TouchPhase.Ended || t [i].phase == TouchPhase.Canceled && frenPedali.HitTest (t [i].position)) {
							CarMain.elFreni = 0;
							CarMain.fren = 0;
							stopLambasi.intensity = 0;
							stopLambasi2.intensity = 0;
							stopLambasi3.intensity = 0f;
							stopLambasi4.intensity = 0f;
						frenDurumu = false;


					}
					} 
					
					++i;
			
				}
			} else {
				// A touch beginning over the brake pedal claims it; braking output starts on the
				// next frame.
				i = 0;
				t = Input.touches;
				len = t.Length;
				while (i < len) {
				if (t [i].phase == TouchPhase.Began && frenPedali.HitTest (t [i].position)) {
					frenDurumu = true;			
                	frenTouchId = t[i].fingerId;
					
					}
					i++;
				
				}
			}

		

		// Second stage of drive-to-reverse: if the finger that tapped D is present in this frame,
		// the gear flips to reverse. The one-frame gap means that finger is no longer in its Began
		// phase when the R button starts listening, so the same tap cannot flip straight back.
		if(vitesDKontrol && !vitesR.enabled) {
				
			i = 0;
			t = Input.touches;
			len = t.Length;
			while (i < len) {
				if (t [i].fingerId == vitesDTouchId) {
					vitesR.enabled = true;
					vitesD.enabled = false;
					vitesDurumu = true;
					vitesDKontrol = false;	
					inDrive = false;
				}
				
				++i;
			}
				
		} else {
			// While in drive, only the visible D button listens for a press.
			if (inDrive) {
					
					i = 0;
					t = Input.touches;
					len = t.Length;
					while (i < len) {
				if (t [i].phase == TouchPhase.Began && vitesD.HitTest (t [i].position)) {
					vitesDTouchId = t[i].fingerId;
					vitesDKontrol = true;

					}
					++i;
				
				}
		
			}
		
		}
		
		
				// This mirrors the drive-to-reverse path, using vitesRTouchId and the R button.
				if(vitesRKontrol && !vitesD.enabled){
				
			i = 0;
			t = Input.touches;
			len = t.Length;
			while (i < len) {
				if (t [i].fingerId == vitesRTouchId) {
				vitesR.enabled = false;
				vitesD.enabled = true;
				vitesDurumu = false;
				vitesRKontrol = false;
				inDrive = true;
				}
				
				++i;
			}
				
		} else {
			if (inDrive== false) {
					
					i = 0;
					t = Input.touches;
					len = t.Length;
					while (i < len) {
				if (t [i].phase == TouchPhase.Began && vitesR.HitTest (t [i].position)) {
					vitesRTouchId = t[i].fingerId;
					vitesRKontrol = true;

					}
					i++;
				
				}
			
			}
			
		}

		// Any touch beginning over the restart texture reloads the scene named "TheCity" through
		// Application.LoadLevel; Start then resets the statics when this component starts again in
		// the loaded scene.
		i = 0;
			t = Input.touches;
			len = t.Length;
			while (i < len) {
			if (t [i].phase == TouchPhase.Began && restart.HitTest (t [i].position)) {

			Application.LoadLevel ("TheCity");
			
			}
				i++;
		
		}
		
		}
		
	
	/// <summary>
	/// IMGUI draws in GUI coordinates, so the wheel is rotated by pushing a rotation onto
	/// GUI.matrix around the wheel center plus deltaPivot and restoring the matrix after the one
	/// draw. The angle is negated because GUI rotation is clockwise-positive, while a clockwise
	/// drag lowers wheelAngle.
	/// </summary>
	public virtual void OnGUI ()
	{
				Matrix4x4 svMat = GUI.matrix;
			
			GUIUtility.RotateAroundPivot(-wheelAngle,wheelPosition.center+deltaPivot);
			
			// Draw the steering wheel.
			GUI.DrawTexture(wheelPosition,wheelTexture);
			

			
			// Restore the built-in GUI Matrix so our rotation only
			// affected this OnGui();
			GUI.matrix = svMat;

		
	}
	
	


		public virtual void Main ()
	{
		return;
	}
	}
