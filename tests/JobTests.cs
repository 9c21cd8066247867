/*
 * Runs each job through Program.Run and checks that chosen lines appear in what it prints. The
 * engine, input, clock, scene name, Program's object list and ScoreScript.scoreValue are all
 * static state, so the constructor resets them before each test, and the attribute below turns off
 * parallel tests, which would share that state. A step string is split on spaces into the
 * arguments of Program.Run.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each job of shared/jobs.md as the start runs it: the scene that it builds, the steps, what it prints.
public class JobTests
{
    /// <summary>
    /// xUnit builds a new instance for every test, so this runs before each one.
    /// </summary>
    public JobTests()
    {
        Engine.Reset();
        // Tests of the score text expect this starting value; ScoreScript alone prints "Health :
        // 200".
        ScoreScript.scoreValue = 200;
    }

    // Runs the start and checks that each line stands in what it prints.
    static void Check(string steps, params string[] lines)
    {
        // Steps are split on single spaces, so no step can hold a space. Assert.Contains on the
        // printed array needs each expected line to equal a whole printed line.
        var printed = Program.Run(steps.Split(' ')).Split('\n');
        foreach (var line in lines) Assert.Contains(line, printed);
    }

    [Fact]
    public void MenuButtonLoadsTheGame() => Check("MainMenu .PlayGame", "scene: SampleScene", "timeScale: 1");

    /// <summary>
    /// 50 frames of 0.02 s make 1 s of game time, after which the player stands at x 3.
    /// </summary>
    [Fact]
    public void PlayerWalksRight() => Check("PlayerController +D 50", "position: (3.00, 0.00, 0.00)", "flipX: False");

    /// <summary>
    /// Zombie names the touched object: it gets OnCollisionEnter2D once and OnTriggerStay2D in each
    /// of the 5 frames.
    /// </summary>
    [Fact]
    public void ZombieHurtsThePlayer() =>
        Check("PlayerController Zombie 5", "HP: 15", "vie10: inactive", "vie9: inactive", "vie8: active", "velocity: (-0.40, 1.00)", "sounds: 5");

    [Fact]
    public void WalkingAnimates() => Check("PlayerAnimate +D 1", "animator: _isMoving=True ladder=False Sneak=False");

    /// <summary>
    /// player@3,2 uses GameObject.Find, so it moves the object that Fill built for a GameObject
    /// field named player; without it, Find gives null and the step throws. The camera object
    /// itself, printed as position, ends at (3, 3, −10).
    /// </summary>
    [Fact]
    public void CameraFollowsThePlayer() =>
        Check("CameraController CameraController@0,1,-10 1 player@3,2 1", "position: (3.00, 3.00, -10.00)");

    /// <summary>
    /// 26 frames end with HP −1 and the block destroyed, while 25 leave HP 0 and the block alive,
    /// as the Blocks cases show.
    /// </summary>
    [Fact]
    public void ClickingBreaksABlock() => Check("KillBlock Curseur +Mouse0 26", "HP: -1", "destroyed: True", "sounds: 5");

    [Fact]
    public void ClickingKillsAnEnemy() => Check("Zombieclicclic Curseur +Mouse0 201", "HP: -1", "destroyed: True", "sounds: 19");

    /// <summary>
    /// The sounds count covers every built object, not just the fighter.
    /// </summary>
    [Fact]
    public void WinningAFightLoadsTheNextStage() => Check("PVP1 Curseur +Mouse0 201", "scene: PvP2", "destroyed: True", "sounds: 21");

    [Fact]
    public void PortalLoadsItsScene() => Check("portal Player 1", "scene: nether", "timeScale: 1");

    [Fact]
    public void InventoryOpensAndPauses() => Check("inventoryUI +I 1", "Inventory: active", "timeScale: 0");

    [Fact]
    public void LadderLiftsThePlayer() => Check("Ladder Player +Space 1", "other velocity: (0.00, 1.00)");

    /// <summary>
    /// One sound in 10 frames: the count does not grow with the number of frames.
    /// </summary>
    [Fact]
    public void StartSoundPlaysOnce() => Check("StartSoundPlayer 10", "sounds: 1");

    /// <summary>
    /// A step that starts with a dot calls that method on the scripts through SendMessage, with the
    /// text after '=' as its argument, or null. QuitGame only records the call, so no scene is
    /// printed.
    /// </summary>
    [Theory]
    [InlineData("MainMenu .Jump", "scene: Jump")]
    [InlineData("MainMenu .Menu", "scene: Menu")]
    [InlineData("MainMenu .Creatif", "scene: Creatif")]
    [InlineData("MainMenu .Hub", "scene: Hub")]
    [InlineData("MainMenu .howtoplay", "scene: howtoplay")]
    [InlineData("MainMenu .QuitGame", "quit: True", "scene: -")]
    [InlineData("GameManager .MyLoadScene=Creatif", "scene: Creatif")]
    [InlineData("inventoryUI .retourMenu", "scene: menu")]
    [InlineData("inventoryUI .Respawn", "scene: SampleScene")]
    [InlineData("Health .ChangeSprite", "sprite: newSprite")]
    public void Buttons(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// Keys stay held from their + step until a - step. Each touched object is tagged with its own
    /// name, so the Plateform, Block and Ground cases after a released jump show which of them end
    /// a jump.
    /// </summary>
    [Theory]
    [InlineData("PlayerController +Q +LeftArrow 50", "position: (-3.00, 0.00, 0.00)", "flipX: True")]
    [InlineData("PlayerController +LeftArrow 50", "position: (0.00, 0.00, 0.00)", "_isMoving: False")]
    [InlineData("PlayerController +Space 10", "velocity: (0.00, 2.00)", "_isJumping: True", "_speedX: 1.2", "sounds: 1")]
    [InlineData("PlayerController +Space 1 -Space Plateform 1", "_isJumping: False", "_speedX: 0.75")]
    [InlineData("PlayerController +Space 1 -Space Block 1", "_isJumping: False", "_speedX: 0.75")]
    [InlineData("PlayerController +Space 1 -Space Ground 1", "_isJumping: True", "_speedX: 1.2")]
    [InlineData("deuxDcontroller +D +UpArrow 50", "position: (2.00, 2.00, 0.00)")]
    [InlineData("deuxDcontroller +Space 1", "velocity: (0.00, 2.00)", "sounds: 1")]
    [InlineData("deuxDcontroller +Space 1 -Space Plateform 1", "_isJumping: False", "_speedX: 0.75")]
    [InlineData("deuxDcontroller +Space 1 -Space Block 1", "_isJumping: True")]
    [InlineData("jeu1perso 50", "position: (3.00, 0.00, 0.00)")]
    [InlineData("jeu1perso +Space 1", "velocity: (0.00, 3.00)", "_speedX: 1.2")]
    [InlineData("Dcontroller +D +UpArrow 2", "velocity: (0.70, 0.70)")]
    [InlineData("Dcontroller +LeftArrow 2", "velocity: (-1.00, 0.00)")]
    [InlineData("Dcontroller +D +UpArrow 1 .FixedUpdate 1", "velocity: (0.70, 0.70)")]
    [InlineData("piochetourner _speedX=2 +LeftArrow 50", "position: (-2.00, 0.00, 0.00)", "flipX: True")]
    public void WalkingAndJumping(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// Lava takes 2 HP a frame from 20: 9 frames leave 2, and 10 leave 0 and load Death. Touching
    /// an object named Player changes nothing. "PlayerController,ScoreScript" puts both scripts on
    /// one object.
    /// </summary>
    [Theory]
    [InlineData("PlayerController zombie 2", "HP: 18", "vie10: inactive", "velocity: (1.00, 2.00)")]
    [InlineData("PlayerController herobrine 1", "HP: -236", "scene: Death", "velocity: (3.00, 8.00)")]
    [InlineData("PlayerController Lava 9", "HP: 2", "scene: -", "vie2: inactive", "vie1: active")]
    [InlineData("PlayerController Lava 10", "HP: 0", "scene: Death", "vie1: inactive", "vie5: inactive", "vie10: inactive")]
    [InlineData("PlayerController Player 5", "HP: 20", "sounds: 0", "vie10: active")]
    [InlineData("ScoreScript 1", "text: Health : 200")]
    [InlineData("PlayerController,ScoreScript Zombie 3", "text: Health : 17")]
    public void PlayerHealth(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// The PolygonCollider2D shows last because it is added after the built components. After S is
    /// released it is back 13 frames later, but not 12.
    /// </summary>
    [Theory]
    [InlineData("PlayerAnimate +Space 1", "animator: _isMoving=False _isJumping=trigger ladder=False Sneak=False")]
    [InlineData("PlayerAnimate +Z 1", "animator: _isMoving=False ladder=True Sneak=False")]
    [InlineData("PlayerAnimate 1", "components: Transform Rigidbody2D SpriteRenderer AudioSource Animator Text PolygonCollider2D")]
    [InlineData("PlayerAnimate +S 2 -S 1", "animator: _isMoving=False ladder=False Sneak=False",
        "components: Transform Rigidbody2D SpriteRenderer AudioSource Animator Text")]
    [InlineData("PlayerAnimate +S 2 -S 1 12", "components: Transform Rigidbody2D SpriteRenderer AudioSource Animator Text")]
    [InlineData("PlayerAnimate +S 2 -S 1 13", "components: Transform Rigidbody2D SpriteRenderer AudioSource Animator Text PolygonCollider2D")]
    [InlineData("PlayerAnimate +S 1 -S 1 +S 1 -S 1 13", "components: Transform Rigidbody2D SpriteRenderer AudioSource Animator Text PolygonCollider2D")]
    public void Animation(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// Mouse (700, 450) maps to (5, 2.5) and (100, 150) to (−5, −2.5) through the camera at the
    /// origin. Without Mouse0 the drag object stays put, LeftShift with Mouse0 moves it with no
    /// Curseur touching, and a second mouse move a frame later leaves it where the first one put
    /// it.
    /// </summary>
    [Theory]
    [InlineData("CursorController mouse@700,450 1", "position: (5.00, 2.50, 0.00)")]
    [InlineData("CursorInvisible mouse@700,450 1", "position: (5.00, 2.50, 0.00)")]
    [InlineData("MouseCursor mouse@700,450 1", "position: (5.00, 2.50, 0.00)")]
    [InlineData("drag Curseur +Mouse0 mouse@700,450 1", "position: (5.00, 2.50, 0.00)")]
    [InlineData("drag Curseur mouse@700,450 1", "position: (0.00, 0.00, 0.00)")]
    [InlineData("drag +LeftShift +Mouse0 mouse@100,150 1", "position: (-5.00, -2.50, 0.00)")]
    [InlineData("drag +LeftShift +Mouse0 mouse@700,450 1 mouse@100,150 1", "position: (5.00, 2.50, 0.00)")]
    public void Cursors(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// killblocknotrigger counts contacts: two fresh Curseur contacts cost 2 health and give 2
    /// sounds, while one contact held for 5 frames costs only 1. build keeps its Block field
    /// inactive until it is clicked.
    /// </summary>
    [Theory]
    [InlineData("KillBlock Curseur +Mouse0 25", "HP: 0", "destroyed: False", "sounds: 4")]
    [InlineData("KillBlock Curseur +Mouse0 30", "destroyed: True", "sounds: 5")]
    [InlineData("KillBlock Player +Mouse0 26", "HP: 25")]
    [InlineData("killblocknotrigger +Mouse0 Curseur 1 Curseur 1", "Health: 23", "sounds: 2")]
    [InlineData("killblocknotrigger +Mouse0 Curseur 5", "Health: 24", "sounds: 1")]
    [InlineData("sonJoueur Block +Mouse0 7", "sounds: 1")]
    [InlineData("sonJoueur Block +Mouse0 15", "sounds: 2")]
    [InlineData("sonJoueur Curseur +Mouse0 15", "sounds: 0")]
    [InlineData("build 1", "Block: inactive")]
    [InlineData("build Curseur +Mouse0 26", "Block: active", "HP: -1", "sounds: 26")]
    public void Blocks(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// Without Mouse0 held, or when the touched object is named Player, no damage is done and
    /// health stays at 200.
    /// </summary>
    [Theory]
    [InlineData("Zombieclicclic Curseur 201", "HP: 200", "destroyed: False")]
    [InlineData("kbeennemis Curseur +Mouse0 201", "Health: -1", "destroyed: True", "velocity: (-0.40, 1.00)", "sounds: 20")]
    [InlineData("kbennemis Curseur +Mouse0 201", "Health: -1", "destroyed: True", "velocity: (-0.40, 1.00)", "sounds: 20")]
    [InlineData("kbeennemis Player +Mouse0 5", "Health: 200")]
    [InlineData("kbennemis Curseur 5", "Health: 200")]
    public void Enemies(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// After 200 frames PVP1 is at HP 0 but neither loads a scene nor is destroyed; one frame more
    /// does both. With ScoreScript on the same object, the text follows the health: −1 after 201
    /// frames, and 149 after 50 with CombatBoss.
    /// </summary>
    [Theory]
    [InlineData("PVP1 Curseur +Mouse0 200", "HP: 0", "scene: -", "destroyed: False")]
    [InlineData("PvP2 Curseur +Mouse0 201", "scene: PvP3", "destroyed: True", "sounds: 21")]
    [InlineData("PvP3 Curseur +Mouse0 201", "scene: PvP4", "destroyed: True", "sounds: 21")]
    [InlineData("PvP4 Curseur +Mouse0 201", "scene: Hub", "destroyed: True", "sounds: 21")]
    [InlineData("PvPHP Curseur +Mouse0 199", "scene: -", "sounds: 199")]
    [InlineData("PvPHP Curseur +Mouse0 200", "scene: PvP2", "sounds: 200")]
    [InlineData("PvP,ScoreScript Curseur +Mouse0 201", "scene: Hub", "text: Health : -1")]
    [InlineData("CombatBoss Player +Mouse0 200", "HP: -1", "scene: End2")]
    [InlineData("CombatBoss,ScoreScript Player +Mouse0 50", "text: Health : 149")]
    [InlineData("CombatBoss Curseur +Mouse0 50", "HP: 199")]
    [InlineData("PvPKILL Player 1", "scene: Death2")]
    public void Fights(string steps, params string[] lines) => Check(steps, lines);

    // Each door from a paused game: the ones that reset the time scale say so.
    [Theory]
    [InlineData("portal2 Player 1", "scene: World2", "timeScale: 1")]
    [InlineData("portal3 Player 1", "scene: fin", "timeScale: 1")]
    [InlineData("poralend Player 1", "scene: portal", "timeScale: 1")]
    [InlineData("restartportal Player 1", "scene: portal", "timeScale: 1")]
    [InlineData("retourauhub Player 1", "scene: Hub", "timeScale: 1")]
    [InlineData("zombiekill Player 1", "scene: Death", "timeScale: 1")]
    [InlineData("marioennemi Player 1", "scene: jeu3", "timeScale: 1")]
    [InlineData("mort2 Player 1", "scene: jeu2", "timeScale: 1")]
    [InlineData("ennemisrestart Player 1", "scene: jeu1", "timeScale: 1")]
    [InlineData("arbrejeu5 Player 1", "scene: jeu5", "timeScale: 1")]
    [InlineData("finmenu Player 1", "scene: Menu", "timeScale: 1")]
    [InlineData("VersP2 Player 1", "scene: NetherPortal2", "timeScale: 1")]
    [InlineData("VersP3 Player 1", "scene: NetherPortal3", "timeScale: 1")]
    [InlineData("VersP4 Player 1", "scene: NetherPortal4", "timeScale: 1")]
    [InlineData("Portalend1 Player 1", "scene: PortalEnd2", "timeScale: 1")]
    [InlineData("PortalEnd2 Player 1", "scene: End", "timeScale: 1")]
    [InlineData("VersE1 Player 1", "scene: E1", "timeScale: 1")]
    [InlineData("portal Curseur 1", "scene: -")]
    [InlineData("jeu1 Player +Mouse0 1", "scene: Jeu1", "timeScale: 1")]
    [InlineData("jeu1 Player 1", "scene: -")]
    [InlineData("jeu2 Player +Mouse0 1", "scene: jeu2", "timeScale: 1")]
    [InlineData("jeu3 Player +Mouse0 1", "scene: Jump", "timeScale: 1")]
    [InlineData("jeu4 Player +Mouse0 1", "scene: jeu3", "timeScale: 1")]
    [InlineData("jeu5 Player +Mouse0 1", "scene: jeu5", "timeScale: 1")]
    [InlineData("VersE2 Player +Mouse0 1", "scene: E2", "timeScale: 1")]
    [InlineData("VersE3 Player +Mouse0 1", "scene: E3", "timeScale: 1")]
    [InlineData("VersE4 Player +Mouse0 1", "scene: E4", "timeScale: 1")]
    [InlineData("VersE5 Player +Mouse0 1", "scene: E5", "timeScale: 1")]
    [InlineData("VersE6 Player +Mouse0 1", "scene: E6", "timeScale: 1")]
    [InlineData("PvpPortal Player +Mouse0 1", "scene: PvP", "timeScale: 1")]
    [InlineData("ShovelKill Player +Mouse0 1", "scene: jeu2", "timeScale: 1")]
    [InlineData("Jeu7 Player +Mouse0 1", "scene: jeu07", "timeScale: 1")]
    [InlineData("Jeu7 Player 1", "scene: -")]
    [InlineData("VersP1 Player +Space 1", "scene: NEtherPortal1", "timeScale: 1")]
    [InlineData("VersP1 Player 1", "scene: -")]
    [InlineData("jeu2gg Player +Space 1", "scene: hub", "timeScale: 1")]
    [InlineData("craft1 Player 1", "scene: Craft2", "timeScale: 1")]
    [InlineData("craft1 Player +Mouse0 1", "scene: -")]
    [InlineData("Craft2 Player 1", "scene: Craft3", "timeScale: 1")]
    [InlineData("Craft2 Player +Mouse0 1", "scene: -")]
    [InlineData("craft3 Player 1", "scene: Craft4", "timeScale: 1")]
    [InlineData("craft5 Player 1", "scene: Craft6", "timeScale: 1")]
    [InlineData("craft6 Player 1", "scene: Craft7", "timeScale: 1")]
    [InlineData("craft7 Player 1", "scene: Craft8", "timeScale: 1")]
    [InlineData("craft8 Player 1", "scene: Craft9", "timeScale: 1")]
    [InlineData("craft9 Player 1", "scene: Craft10", "timeScale: 1")]
    [InlineData("craft4 Curseur +Mouse0 1", "scene: Craft5", "timeScale: 1")]
    [InlineData("craft4 Curseur 1", "scene: -")]
    [InlineData("craft10 Curseur +Mouse0 1", "scene: Sample2", "timeScale: 1")]
    [InlineData("CraftingTable Curseur +Mouse0 1", "scene: craft1")]
    [InlineData("CraftingTable Curseur +Mouse1 1", "scene: craft 1")]
    [InlineData("Jeu7Mort Curseur 1", "scene: jeu07", "timeScale: 1")]
    [InlineData("Jeu7GG1 Curseur +Mouse0 25", "scene: -")]
    [InlineData("Jeu7GG1 Curseur +Mouse0 26", "scene: Jeu71", "destroyed: True")]
    [InlineData("Jeu7GG2 Curseur +Mouse0 66", "scene: jeu7", "destroyed: True")]
    [InlineData("Jeu7GG3 Curseur +Mouse0 26", "scene: Jeu72", "destroyed: True")]
    [InlineData("Jeu7GG4 Curseur +Mouse0 151", "scene: Hub", "destroyed: True")]
    public void Doors(string steps, params string[] lines)
    {
        // At 0.5 each frame lasts 0.01 s, and FixedUpdate and contacts still run because deltaTime
        // stays above zero.
        Time.timeScale = 0.5f;
        Check(steps, lines);
    }

    [Fact]
    public void VersE1ResetsTheHealthCounter()
    {
        // A value other than 200, so the assertion below shows that VersE1 sets the counter back.
        ScoreScript.scoreValue = 3;
        Check("VersE1 Player 1", "scene: E1");
        Assert.Equal(200, ScoreScript.scoreValue);
    }

    [Theory]
    [InlineData("inventoryUI 1", "Inventory: inactive", "timeScale: 1")]
    [InlineData("inventoryUI +I 1 -I 1 +E 1", "Inventory: inactive", "timeScale: 1")]
    [InlineData("inventoryUI +I 2", "Inventory: active", "timeScale: 0")]
    [InlineData("inventoryUI,KillBlock +I 1 Curseur +Mouse0 30", "HP: 25", "destroyed: False")]
    public void Inventory(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// The touched object is built by the step, so other velocity is what the script gives it.
    /// Curseur differs from Player only in name and tag, and it gets no velocity.
    /// </summary>
    [Theory]
    [InlineData("Ladder Player +LeftShift 1", "other velocity: (0.00, -1.00)")]
    [InlineData("Ladder Player 1", "other velocity: (0.00, 0.00)")]
    [InlineData("Voiddd Player +Space 1", "other velocity: (0.00, 2.00)")]
    [InlineData("Voiddd Player +S 1", "other velocity: (0.00, -2.00)")]
    [InlineData("Voiddd Player +Space +S 1", "other velocity: (0.00, 2.00)")]
    [InlineData("Voiddd Player 1", "other velocity: (0.00, 0.00)")]
    [InlineData("Voiddd Curseur +Space 1", "other velocity: (0.00, 0.00)")]
    public void LadderAndVoid(string steps, params string[] lines) => Check(steps, lines);

    /// <summary>
    /// The Sound Manager built by every run also carries this script, so neither of the two
    /// instances plays anything in 10 frames.
    /// </summary>
    [Fact]
    public void SoundManagerPlaysNothingByItself() => Check("soundmanangercript 10", "sounds: 0");
}
