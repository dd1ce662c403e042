/*
 * Drives the object from keyboard input each frame: W and S change a signed speed, acleration2,
 * which moves it along its negative local x axis, while releasing both keys coasts it to zero, A
 * and D yaw only while moving, and R loads the "stop" scene.
 */
using UnityEngine;

public class car : MonoBehaviour
{
    public float moveSpeed_front = 30f;
    public float moveSpeed_back = 30f;
    public float max_accleration_font = 1f;
    public float max_accleration_back = -1f;
    public float normal_breakk2 = 0.3f;
    public float breakk2 = 0.3f;
    public float turnSpeed2 = 25;
    public float accleration = 0.2f;
    public float accleration_back = 0.2f;
    /// <summary>
    /// Positive values move forward and negative values move backward; it changes by fixed steps
    /// per frame, not scaled by time.
    /// </summary>
    public float acleration2;
    void Start()
    {
    	acleration2 = 0;
    }

    // Update is called once per frame
    void Update()
    {
    	//前進
    	if( Input.GetKey(KeyCode.W) )
    	{
        	transform.Translate(new Vector3(-acleration2, 0, 0) * moveSpeed_front * Time.deltaTime);
            // The move above uses the value from before this step; with the defaults it goes 0,
            // 0.2, 0.4 and so on up to about 1.
            if( acleration2 < max_accleration_font )
    		{
        		acleration2 += accleration;
        	}
    	}


		//加速しないとき減速
    	if(!Input.GetKey(KeyCode.W)&&!Input.GetKey(KeyCode.S))
    	{
        	transform.Translate(new Vector3(-acleration2, 0, 0) * moveSpeed_front * Time.deltaTime);
    		if(acleration2>0){
				acleration2-=normal_breakk2;
			}
    		// This also clears any negative value, so releasing S stops reverse motion at once.
    		if(acleration2<normal_breakk2){
				acleration2=0;
			}
    	}

        
    	//後退
    	if( Input.GetKey(KeyCode.S))
    	{
    		transform.Translate(new Vector3(-acleration2, 0, 0) * moveSpeed_back * Time.deltaTime);
    		if(acleration2>0){
				acleration2-=breakk2;
			}
    		// This can run in the same frame as the braking step: 0.1 minus 0.3 gives -0.2, then
    		// -0.4.
    		if(acleration2<=0&&acleration2>max_accleration_back){
				acleration2-=accleration_back;
    		}
    	}
    	

    	// A キーが押されていた場合
    	if( Input.GetKey(KeyCode.A) && acleration2!=0)
    	{
        	transform.Rotate(Vector3.up, -turnSpeed2 * Time.deltaTime);
    	}
    	// D キーが押されていた場合
    	if( Input.GetKey(KeyCode.D) && acleration2!=0)
    	{
        	transform.Rotate(Vector3.up, turnSpeed2 * Time.deltaTime);
    	}
    	if( Input.GetKey(KeyCode.R))
    	{
        	UnityEngine.SceneManagement.SceneManager.LoadScene("stop");
    	}
    }
}
