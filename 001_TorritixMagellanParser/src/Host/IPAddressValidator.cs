/*
 * Derives the network address (address AND mask) and the broadcast address (address OR inverted
 * mask) byte by byte. Two addresses are on the same subnet when their network addresses are equal.
 * Address and mask must have the same byte count, so IPv4 goes with an IPv4 mask; otherwise
 * ArgumentException is thrown.
 */
using System;
using System.Net;

namespace Torritix.Magellan.Parser.Host
{
	public static class IPAddressValidator
	{
		public static IPAddress GetBroadcastAddress(IPAddress address, IPAddress subnetMask)
		{
			byte[] ipAdressBytes = address.GetAddressBytes();
			byte[] subnetMaskBytes = subnetMask.GetAddressBytes();
			
			if (ipAdressBytes.Length != subnetMaskBytes.Length)
				throw new ArgumentException("Lengths of IP address and Subnet Mask do not match.");
			
			byte[] broadcastAddress = new byte[ipAdressBytes.Length];
			
			for (int i = 0; i < broadcastAddress.Length; i++)
			{
				broadcastAddress[i] = (byte)(ipAdressBytes[i] | (subnetMaskBytes[i] ^ 255));
			}
			
			return new IPAddress(broadcastAddress);
		}
		
		public static IPAddress GetNetworkAddress(IPAddress address, IPAddress subnetMask)
		{
			byte[] ipAdressBytes = address.GetAddressBytes();
			byte[] subnetMaskBytes = subnetMask.GetAddressBytes();
			
			if (ipAdressBytes.Length != subnetMaskBytes.Length)
				throw new ArgumentException("Lengths of IP address and Subnet Mask do not match.");
			
			byte[] broadcastAddress = new byte[ipAdressBytes.Length];
			
			for (int i = 0; i < broadcastAddress.Length; i++)
			{
				broadcastAddress[i] = (byte)(ipAdressBytes[i] & (subnetMaskBytes[i]));
			}
			
			return new IPAddress(broadcastAddress);
		}
		
		public static bool IsInSameSubnet(IPAddress address1, IPAddress address2, IPAddress subnetMask)
		{
			IPAddress network1 = GetNetworkAddress(address1, subnetMask);
			IPAddress network2 = GetNetworkAddress(address2, subnetMask);
			
			return network2.Equals(network1);
		}
	}
}
