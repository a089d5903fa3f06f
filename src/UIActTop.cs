/*
 * Decodes data.actbody as MActTop and passes it to the sibling ActTopBuilder, only when
 * data.upType is 0.
 */
using UnityEngine;
using game;
using game.GActivity;
using ProtoBuf;

public class UIActTop : AbstractActivity {
	public Transform listTran;

	public override void readBody ()
	{
		if (data.upType == 0) {
			MActTop info = ProtoBuf.Serializer.deserialize<MActTop>(data.actbody);
			showUI(info);
		}
	}

	private void showUI(MActTop actData){
		this.GetComponent<ActTopBuilder>().init(actData);
	}
}
