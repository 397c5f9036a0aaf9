/*
 * Holds a sell price and cost price for one inventory code paired with one charge type record
 * number, along with references to both related objects. IsModified starts false, and
 * ValidateUpdate succeeds only after a caller sets it true and Validate passes.
 */
using System;

namespace Belsatra
{
    public class INVENTORY_CHARGE_TYPES_PRICE : IExtend {
    	private int _rECORD_NO;
    	private string _iNVENTORY_INVENTORY_CODE;
    	private int _cHARGE_TYPES_RECORD_NO;
    	private decimal _sELL_PRICE;
    	private decimal _cOST_PRICE;
    	private CHARGE_TYPE _cHARGE_TYPE;
    	private INVENTORY _iNVENTORY;

    	public INVENTORY_CHARGE_TYPES_PRICE()
    	{
    		// A new object starts unmodified, so ValidateUpdate returns false until a caller sets
    		// IsModified.
    		IsModified = false;
    	}
    
    	public bool IsModified { get; set; }
    	public Belsatra.Model.Database Database { get; set; }
    	public bool Validate()
    	{
    		// Only a negative RECORD_NO fails; zero and positive values pass.
    		if(RECORD_NO < 0)	return false;
    		return true;
    	}
    
    	public bool ValidateUpdate()
    	{
    		if(!IsModified || !Validate())	return false;
    		return true;
    	}
    
    	public bool ValidateInsert()
    	{
    		// Zero marks an unsaved record; any other value returns false without validating, e.g.
    		// RECORD_NO 5 yields false.
    		if (RECORD_NO == 0)
    		{
    			if (Validate())	return true;
    			else  throw new Exception("Some fields are incorrect, can't insert INVENTORY_CHARGE_TYPES_PRICE object.");
    		}
    		return false;
    	}

    	public virtual int RECORD_NO
    	{
    		get { return _rECORD_NO; }
    		set { _rECORD_NO = value; }
    	}

    	public virtual string INVENTORY_INVENTORY_CODE
    	{
    		get { return _iNVENTORY_INVENTORY_CODE; }
    		set { _iNVENTORY_INVENTORY_CODE = value; }
    	}

    	public virtual int CHARGE_TYPES_RECORD_NO
    	{
    		get { return _cHARGE_TYPES_RECORD_NO; }
    		set { _cHARGE_TYPES_RECORD_NO = value; }
    	}

    	public virtual decimal SELL_PRICE
    	{
    		get { return _sELL_PRICE; }
    		set { _sELL_PRICE = value; }
    	}

    	public virtual decimal COST_PRICE
    	{
    		get { return _cOST_PRICE; }
    		set { _cOST_PRICE = value; }
    	}

    	/// <summary>
    	/// This object and CHARGE_TYPES_RECORD_NO are stored separately, and nothing here keeps
    	/// them in step; INVENTORY and INVENTORY_INVENTORY_CODE are likewise independent.
    	/// </summary>
    	public virtual CHARGE_TYPE CHARGE_TYPE
    	{
    		get { return _cHARGE_TYPE; }
    		set { _cHARGE_TYPE = value; }
    	}

    	public virtual INVENTORY INVENTORY
    	{
    		get { return _iNVENTORY; }
    		set { _iNVENTORY = value; }
    	}
    }
}
