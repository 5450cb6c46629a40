/*
 * Controls one animal enemy that wakes when the player is within ActivationDistance and walks
 * toward them. It then dashes its model to an attack point and alternates between an attacking
 * phase and a pausing phase. While attacking it raycasts at the player and drains the HealthBar
 * image fill. Every frame it reports an empty bar through Gameplay.faillevel. Distance checks in
 * Update pick one branch per frame, and the Attacked flag, set on reaching the attack point, keeps
 * the enemy in the attack branch. Movement goes through this object's Rigidbody, while the dash
 * and the move, run and attack clips act on the model Transform.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine;

public class Animal_attack : MonoBehaviour {
    NavMeshAgent agent;
    public float healthreduce;
    
    public PatrolBehavior Petroling;
    public Activeforrunning runningoff;
    public float attackDist;
    public GameObject HandScratch;
    public GameObject bloodtexture;
    /// <summary>
    /// Static, so every instance shares it. Start resets it to false.
    /// </summary>
    public static bool isDrawBloodTexture = false;
    public Transform player;
    public AnimationClip moveAnim;
    public AnimationClip attackAnim;
    public AnimationClip idleAnim;
    public AnimationClip AttackDelay;
    public AnimationClip Run;
    /// <summary>
    /// How close the model must get to PointForAttack before the dash ends and Attacked is set.
    /// </summary>
    public float PointforAttactDistance = 5f;
    public Transform PointForAttack;
    public Transform model;
    Transform _me;
    public Transform animalForDist;
    public Transform playerForDist;
    public GameObject Muzzel;
    float tempspeed;
    public static bool isEnemyHitDown;
    public GameObject FailCamAction;
    public static bool Failcam;
    public GameObject rayobject;
    /// <summary>
    /// Selects the attack phase: 0 attacks and 1 pauses. The 5-second Invokes in Update swap it.
    /// </summary>
    public int random;
    /// <summary>
    /// Beyond this distance from the player, the enemy is frozen in place.
    /// </summary>
    public int ActivationDistance = 30;
    public float localSpeed = 5.0f;
    /// <summary>
    /// Set once the model reaches PointForAttack. Only this class can write it, and nothing here
    /// sets it back once it is true.
    /// </summary>
    private bool Attacked;
    public Image HealthBar;
    public GameObject Detector;
    /// <summary>
    /// Finds the player by tag, so an object tagged Player must exist. tempspeed keeps the
    /// Inspector speed so it can be restored after the attack branch sets localSpeed to zero.
    /// </summary>
    void Start () {
        Muzzel.SetActive(false);
        player = GameObject.FindGameObjectWithTag("Player").transform;
        playerForDist = GameObject.FindGameObjectWithTag("Player").transform;
       

        model.GetComponent<Animation>()[AttackDelay.name].wrapMode = WrapMode.Once;
        model.GetComponent<Animation>()[Run.name].wrapMode = WrapMode.PingPong;
        agent = GetComponent<NavMeshAgent>();
        isDrawBloodTexture = false;
        bloodtexture.SetActive(false);
        Detector.SetActive(false);
        tempspeed = localSpeed;
        if (!_me)
            _me = transform;

        model.GetComponent<Animation>()[moveAnim.name].wrapMode = WrapMode.PingPong;
        model.GetComponent<Animation>().Stop(attackAnim.name);
        model.GetComponent<Animation>()[attackAnim.name].wrapMode = WrapMode.PingPong;
        model.GetComponent<Animation>()[idleAnim.name].wrapMode = WrapMode.Once;
}
    void Update() {
        // Written every frame, so the fail flag tracks the bar: a fill of 0 sets it and any
        // positive fill clears it again.
        if(HealthBar.fillAmount<=0) //It is health bar image
        {
            Gameplay.faillevel = true;
        }else
        {
            Gameplay.faillevel = false;
        }
        // A destroyed model compares equal to null under Unity's overloaded equality, so the enemy
        // stops acting here.
        if (model == null) // if ((monster) are killed then (bloodtexture) is disable.
        {
            bloodtexture.SetActive(false);
            return;
        }
        //Either enemy's distance to player is less than active distance
        if (Vector3.Distance(playerForDist.position, animalForDist.position) <= ActivationDistance) {
            Muzzel.SetActive(false);
            bloodtexture.SetActive(false);
            Detector.SetActive(false);

            // Chase branch. With a Slerp t of deltaTime * 9, the enemy covers about 15% of the
            // remaining turn per frame at 60 fps. Each step forward is localSpeed * deltaTime, for
            // example 5 * 1/60 ≈ 0.083 units.
            if (Vector3.Distance(_me.position, player.position) > attackDist && !isEnemyHitDown)
            {
                Muzzel.SetActive(false);
                bloodtexture.SetActive(false);
                Detector.SetActive(false);
                GetComponent<Rigidbody>().useGravity = true;
                model.GetComponent<Animation>().Stop(attackAnim.name);
                localSpeed = tempspeed;
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.None;
                _me.rotation = Quaternion.Slerp(_me.rotation,
                 Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9.0f);
                // Keeps only the yaw, so the enemy stays upright when the player is above or below
                // it.
                _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
                Vector3 forward = _me.TransformDirection(new Vector3(0, 0, localSpeed));
                GetComponent<Rigidbody>().MovePosition(new Vector3(GetComponent<Rigidbody>().position.x, GetComponent<Rigidbody>().position.y, GetComponent<Rigidbody>().position.z) + forward * Time.deltaTime);
                model.GetComponent<Animation>().Play(moveAnim.name);
            }
            else if (Vector3.Distance(_me.position, player.position) <= attackDist && Attacked == false) // This line of code is for monster will rush towards player.
            {
                model.GetComponent<Animation>().Play(Run.name);

                // Moves the model, not the Rigidbody, up to 0.5 units each frame toward
                // PointForAttack.
                model.transform.position = Vector3.MoveTowards(model.transform.position, PointForAttack.transform.position, 0.5f);
                Petroling.enabled = false;
                model.LookAt(PointForAttack);
                if (Vector3.Distance(model.position, PointForAttack.position) <= PointforAttactDistance)
                {Attacked = true;
                    print("Reached");
                    model.GetComponent<Animation>().Stop(Run.name);
                }
                else
                {
                    Attacked = false;
                }
            } else if (Vector3.Distance(_me.position, player.position) <= attackDist && Attacked == true)
            {// \/ if ((monster) rushed to player then (wreck down) will be active.
                // Attack branch. With localSpeed at zero, Attack's forward step is zero, so the
                // enemy only turns in place.
                localSpeed = 0;
                Petroling.enabled = false;
                runningoff.enabled = false;
                // This runs every frame of a phase, so each frame starts a coroutine and queues
                // another 5-second Invoke. The first queued call flips random, which makes each
                // phase last roughly five seconds.
                if (random == 0)
                {
                    StartCoroutine(AttackAnimation()); // It sets what has to act after (wreck down).
                    Invoke("randomchange", 5f);
                    Attack();
                }
                if (random == 1)
                {
                    StartCoroutine(AttackAnimationdelay()); // It sets what has to act after (wreck down).
                    Invoke("randomchangeattack", 5f);
                    bloodtexture.SetActive(false);
                    Detector.SetActive(false);
                    Muzzel.SetActive(false);
                }
                // Freezes the Rigidbody during the attack. The chase branch sets the constraints
                // back to None.
                GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;

            }
            else
            {
                model.GetComponent<Animation>()[attackAnim.name].layer = -1;
                localSpeed = tempspeed;
                bloodtexture.SetActive(false);
                Detector.SetActive(false);
            }
		
        }else
        {
            GetComponent<Rigidbody>().constraints = RigidbodyConstraints.FreezeAll;
        }
    }
    void randomchange()
    {
        random = 1;
    }
    void randomchangeattack()
    {
        random = 0;
    }
    /// <summary>
    /// Called every frame of the attacking phase.
    /// </summary>
    void Attack() /* Meanwhile monster is wreck down and continue towards player.*/
    {
        Petroling.enabled = false;
        runningoff.enabled = false;

        _me.rotation = Quaternion.Slerp(_me.rotation,
                 Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9.0f);
        _me.eulerAngles = new Vector3(0, _me.eulerAngles.y, 0);
        Vector3 forward = _me.TransformDirection(new Vector3(0, 0, localSpeed));
        GetComponent<Rigidbody>().MovePosition(new Vector3(GetComponent<Rigidbody>().position.x, GetComponent<Rigidbody>().position.y, GetComponent<Rigidbody>().position.z) + forward * Time.deltaTime);

        // Direction 1 is the Y axis, so the capsule stands upright, centred 1 unit up and 0.14
        // forward.
        model.GetComponent<CapsuleCollider>().direction = 1;
        Vector3 m_Center = new Vector3(0f, 1f, 0.14f);
        model.GetComponent<CapsuleCollider>().center = m_Center;
        // Damage applies only while the attack clip plays on the model. The ray runs from
        // rayobject toward the player and counts only if the first collider it hits is tagged
        // Player.
        if (model.GetComponent<Animation>().IsPlaying(attackAnim.name))
        {
            Muzzel.SetActive(true);
            RaycastHit hit;
            Vector3 fwd = player.transform.position - rayobject.transform.position;

            
            if (Physics.Raycast(rayobject.transform.position, fwd, out hit))
            {
                Debug.DrawLine(rayobject.transform.position, fwd, Color.red);

                if(hit.collider.tag == "Player")
                {
                    bloodtexture.SetActive(true);
                    // Drains 0.001 per frame: a full bar of 1 empties after 1000 hit frames, about
                    // 17 seconds at 60 fps.
                    HealthBar.fillAmount -= 0.001f;
                    Detector.SetActive(true);
                    print("hit");
                }else if(hit.collider.tag != "Player")
                {
                    bloodtexture.SetActive(false);
                    Detector.SetActive(false);
                }

            }
        }
    }
    IEnumerator AttackAnimation()
    {
        GetComponent<Animation>().CrossFade(attackAnim.name);
            // The assignment sets the clip's speed to 1 and also yields that value, so the
            // coroutine waits one second.
            yield return new WaitForSeconds(GetComponent<Animation>()[attackAnim.name].speed = 1f);
    }
    IEnumerator AttackAnimationdelay()
    {
        GetComponent<Animation>().CrossFade(AttackDelay.name);
        yield return new WaitForSeconds(GetComponent<Animation>()[AttackDelay.name].speed = 1f);
    }
    void OnGUI(){}
    /// <summary>
    /// Plays the clip twice. One copy comes from a temporary object at position with a 20-unit
    /// minimum distance, the other is a one-shot at volume 2 on this object's source. The temporary
    /// object is destroyed after clip.length seconds.
    /// </summary>
    void PlayAudioClip(AudioClip clip, Vector3 position, float volume)
    {
        GameObject go = new GameObject("One shot audio"); // Create the entity that will be garbage collected.
        go.transform.position = position;
        AudioSource source = go.AddComponent<AudioSource>(); // Create the source
        source.clip = clip;
        source.volume = volume;
        source.minDistance = 20;
        source.Play(); // Start playing.
        GetComponent<AudioSource>().PlayOneShot(clip, 2f);
        Destroy(go, clip.length); // Destroys the object once clip is played.
    }
}
